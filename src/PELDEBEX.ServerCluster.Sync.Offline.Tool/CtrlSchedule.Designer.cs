namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    partial class CtrlSchedule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._rgType = new DevExpress.XtraEditors.RadioGroup();
            this._lblType = new DevExpress.XtraEditors.LabelControl();
            this._panelConfig = new DevExpress.XtraEditors.PanelControl();
            this._btnSave = new DevExpress.XtraEditors.SimpleButton();
            this._lblDescription = new System.Windows.Forms.Label();
            this._lblTitle = new System.Windows.Forms.Label();
            this._pictureBox = new System.Windows.Forms.PictureBox();
            this._panelLine = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this._rgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._panelConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._panelLine)).BeginInit();
            this.SuspendLayout();
            // 
            // _rgType
            // 
            this._rgType.EditValue = "Item1";
            this._rgType.Location = new System.Drawing.Point(145, 93);
            this._rgType.Name = "_rgType";
            this._rgType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._rgType.Properties.Appearance.Options.UseBackColor = true;
            this._rgType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._rgType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Item1", "Item1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Item2", "Item2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Item3", "Item3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Item4", "Item4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Item5", "Item5")});
            this._rgType.Size = new System.Drawing.Size(357, 34);
            this._rgType.TabIndex = 53;
            this._rgType.SelectedIndexChanged += new System.EventHandler(this._rgType_SelectedIndexChanged);
            // 
            // _lblType
            // 
            this._lblType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this._lblType.Location = new System.Drawing.Point(77, 100);
            this._lblType.Name = "_lblType";
            this._lblType.Size = new System.Drawing.Size(63, 16);
            this._lblType.TabIndex = 52;
            this._lblType.Text = "Type:";
            // 
            // _panelConfig
            // 
            this._panelConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this._panelConfig.Location = new System.Drawing.Point(41, 136);
            this._panelConfig.Name = "_panelConfig";
            this._panelConfig.Size = new System.Drawing.Size(511, 264);
            this._panelConfig.TabIndex = 54;
            // 
            // _btnSave
            // 
            this._btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSave.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._btnSave.Appearance.Options.UseFont = true;
            this._btnSave.Appearance.Options.UseForeColor = true;
            this._btnSave.Location = new System.Drawing.Point(228, 431);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size(136, 29);
            this._btnSave.TabIndex = 55;
            this._btnSave.Text = "Save";
            this._btnSave.Click += new System.EventHandler(this._btnSave_Click);
            // 
            // _lblDescription
            // 
            this._lblDescription.AutoSize = true;
            this._lblDescription.Location = new System.Drawing.Point(150, 39);
            this._lblDescription.Name = "_lblDescription";
            this._lblDescription.Size = new System.Drawing.Size(331, 13);
            this._lblDescription.TabIndex = 57;
            this._lblDescription.Text = "Configure when the offline synchronization runs.";
            // 
            // _lblTitle
            // 
            this._lblTitle.AutoSize = true;
            this._lblTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblTitle.Location = new System.Drawing.Point(150, 20);
            this._lblTitle.Name = "_lblTitle";
            this._lblTitle.Size = new System.Drawing.Size(116, 16);
            this._lblTitle.TabIndex = 58;
            this._lblTitle.Text = "Schedule";
            // 
            // _pictureBox
            // 
            this._pictureBox.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties.Resources.Scheduler;
            this._pictureBox.Location = new System.Drawing.Point(77, 20);
            this._pictureBox.Name = "_pictureBox";
            this._pictureBox.Size = new System.Drawing.Size(32, 32);
            this._pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pictureBox.TabIndex = 56;
            this._pictureBox.TabStop = false;
            // 
            // _panelLine
            // 
            this._panelLine.Location = new System.Drawing.Point(41, 70);
            this._panelLine.Name = "_panelLine";
            this._panelLine.Size = new System.Drawing.Size(511, 2);
            this._panelLine.TabIndex = 59;
            // 
            // CtrlSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._panelLine);
            this.Controls.Add(this._pictureBox);
            this.Controls.Add(this._lblDescription);
            this.Controls.Add(this._lblTitle);
            this.Controls.Add(this._btnSave);
            this.Controls.Add(this._panelConfig);
            this.Controls.Add(this._rgType);
            this.Controls.Add(this._lblType);
            this.Name = "CtrlSchedule";
            this.Size = new System.Drawing.Size(593, 490);
            ((System.ComponentModel.ISupportInitialize)(this._rgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._panelConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._panelLine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup _rgType;
        private DevExpress.XtraEditors.LabelControl _lblType;
        private DevExpress.XtraEditors.PanelControl _panelConfig;
        private DevExpress.XtraEditors.SimpleButton _btnSave;
        private System.Windows.Forms.PictureBox _pictureBox;
        private System.Windows.Forms.Label _lblDescription;
        private System.Windows.Forms.Label _lblTitle;
        private DevExpress.XtraEditors.PanelControl _panelLine;
    }
}

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    partial class CtrlStatus
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SyncProxy.Instance.NewMessages -= Instance_NewMessages;
                SyncProxy.Instance.NewProgress -= Instance_NewProgress;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_txtLog = new DevExpress.XtraEditors.MemoEdit();
            this.m_progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.m_cmdStop = new DevExpress.XtraEditors.SimpleButton();
            this.m_cmdStart = new DevExpress.XtraEditors.SimpleButton();
            this.m_tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.m_lblSummary = new DevExpress.XtraEditors.LabelControl();
            this.m_cmdClear = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_progressBarControl.Properties)).BeginInit();
            this.m_tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdClear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_txtLog
            // 
            this.m_tableLayoutPanel.SetColumnSpan(this.m_txtLog, 2);
            this.m_txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_txtLog.EditValue = "";
            this.m_txtLog.Location = new System.Drawing.Point(3, 120);
            this.m_txtLog.Name = "m_txtLog";
            this.m_txtLog.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.m_txtLog.Properties.Appearance.Options.UseBackColor = true;
            this.m_txtLog.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.m_txtLog.Properties.ReadOnly = true;
            this.m_txtLog.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.m_txtLog.Properties.WordWrap = false;
            this.m_txtLog.Size = new System.Drawing.Size(522, 294);
            this.m_txtLog.TabIndex = 3;
            // 
            // m_progressBarControl
            // 
            this.m_tableLayoutPanel.SetColumnSpan(this.m_progressBarControl, 2);
            this.m_progressBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_progressBarControl.Location = new System.Drawing.Point(3, 45);
            this.m_progressBarControl.Name = "m_progressBarControl";
            this.m_progressBarControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.m_progressBarControl.Properties.Maximum = 1;
            this.m_progressBarControl.Properties.ShowTitle = true;
            this.m_progressBarControl.Size = new System.Drawing.Size(522, 18);
            this.m_progressBarControl.TabIndex = 2;
            // 
            // m_cmdStop
            // 
            this.m_cmdStop.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Properties.Resources.stop;
            this.m_cmdStop.Location = new System.Drawing.Point(267, 3);
            this.m_cmdStop.Name = "m_cmdStop";
            this.m_cmdStop.Size = new System.Drawing.Size(112, 24);
            this.m_cmdStop.TabIndex = 1;
            this.m_cmdStop.Text = "Stop Sync";
            // 
            // m_cmdStart
            // 
            this.m_cmdStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cmdStart.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Properties.Resources.play;
            this.m_cmdStart.Location = new System.Drawing.Point(149, 3);
            this.m_cmdStart.Name = "m_cmdStart";
            this.m_cmdStart.Size = new System.Drawing.Size(112, 24);
            this.m_cmdStart.TabIndex = 0;
            this.m_cmdStart.Text = "Start Sync";
            // 
            // m_tableLayoutPanel
            // 
            this.m_tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tableLayoutPanel.ColumnCount = 2;
            this.m_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.m_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.m_tableLayoutPanel.Controls.Add(this.m_cmdStop, 1, 0);
            this.m_tableLayoutPanel.Controls.Add(this.m_txtLog, 0, 5);
            this.m_tableLayoutPanel.Controls.Add(this.m_cmdStart, 0, 0);
            this.m_tableLayoutPanel.Controls.Add(this.m_progressBarControl, 0, 2);
            this.m_tableLayoutPanel.Controls.Add(this.m_lblProgress, 0, 3);
            this.m_tableLayoutPanel.Controls.Add(this.m_lblSummary, 0, 4);
            this.m_tableLayoutPanel.Location = new System.Drawing.Point(56, 33);
            this.m_tableLayoutPanel.Name = "m_tableLayoutPanel";
            this.m_tableLayoutPanel.RowCount = 6;
            this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_tableLayoutPanel.Size = new System.Drawing.Size(528, 417);
            this.m_tableLayoutPanel.TabIndex = 4;
            // 
            // m_lblProgress
            // 
            this.m_lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblProgress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_lblProgress.Appearance.ForeColor = System.Drawing.Color.Red;
            this.m_lblProgress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_lblProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.m_tableLayoutPanel.SetColumnSpan(this.m_lblProgress, 2);
            this.m_lblProgress.Location = new System.Drawing.Point(3, 69);
            this.m_lblProgress.Name = "m_lblProgress";
            this.m_lblProgress.Size = new System.Drawing.Size(522, 13);
            this.m_lblProgress.TabIndex = 4;
            this.m_lblProgress.Text = "Synchronized: 0 items (total: 0) for 0 sec";
            // 
            // m_lblSummary
            // 
            this.m_lblSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblSummary.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_lblSummary.Appearance.ForeColor = System.Drawing.Color.Green;
            this.m_lblSummary.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_lblSummary.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.m_tableLayoutPanel.SetColumnSpan(this.m_lblSummary, 2);
            this.m_lblSummary.Location = new System.Drawing.Point(3, 88);
            this.m_lblSummary.Name = "m_lblSummary";
            this.m_lblSummary.Size = new System.Drawing.Size(522, 26);
            this.m_lblSummary.TabIndex = 6;
            this.m_lblSummary.Text = "Last Synchronization Completed!\r\nTotal: 0 | Start: 09:00:00 | End: 10:00:00 | Dur" +
    "ation: 01:00:00";
            // 
            // m_cmdClear
            // 
            this.m_cmdClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cmdClear.EditValue = "Clear Log";
            this.m_cmdClear.Location = new System.Drawing.Point(506, 456);
            this.m_cmdClear.Name = "m_cmdClear";
            this.m_cmdClear.Properties.Appearance.Options.UseTextOptions = true;
            this.m_cmdClear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_cmdClear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cmdClear.Size = new System.Drawing.Size(75, 18);
            this.m_cmdClear.TabIndex = 5;
            // 
            // CtrlStatus
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_cmdClear);
            this.Controls.Add(this.m_tableLayoutPanel);
            this.Name = "CtrlStatus";
            this.Size = new System.Drawing.Size(641, 488);
            ((System.ComponentModel.ISupportInitialize)(this.m_txtLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_progressBarControl.Properties)).EndInit();
            this.m_tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdClear.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit m_txtLog;
        private DevExpress.XtraEditors.ProgressBarControl m_progressBarControl;
        private DevExpress.XtraEditors.SimpleButton m_cmdStart;
        private DevExpress.XtraEditors.SimpleButton m_cmdStop;
        private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl m_lblProgress;
        private DevExpress.XtraEditors.LabelControl m_lblSummary;
        private DevExpress.XtraEditors.HyperLinkEdit m_cmdClear;
    }
}

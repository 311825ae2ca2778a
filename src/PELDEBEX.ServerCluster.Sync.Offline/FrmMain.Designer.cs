namespace PELDEBEX.ServerCluster.Sync.Offline
{
    partial class FrmMain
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
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.m_pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.m_lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.m_lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.m_pnlContent = new DevExpress.XtraEditors.PanelControl();
            this.m_pnlMenu = new DevExpress.XtraEditors.PanelControl();
            this.m_chkLog = new DevExpress.XtraEditors.CheckButton();
            this.m_cmdExit = new DevExpress.XtraEditors.SimpleButton();
            this.m_chkStatus = new DevExpress.XtraEditors.CheckButton();
            this.m_chkConfig = new DevExpress.XtraEditors.CheckButton();
            this.m_splitterControl = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlHeader)).BeginInit();
            this.m_pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlMenu)).BeginInit();
            this.m_pnlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_pnlHeader
            // 
            this.m_pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.m_pnlHeader.Appearance.Options.UseBackColor = true;
            this.m_pnlHeader.Controls.Add(this.m_lblDescription);
            this.m_pnlHeader.Controls.Add(this.m_lblTitle);
            this.m_pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.m_pnlHeader.Name = "m_pnlHeader";
            this.m_pnlHeader.Size = new System.Drawing.Size(836, 83);
            this.m_pnlHeader.TabIndex = 0;
            // 
            // m_lblDescription
            // 
            this.m_lblDescription.Location = new System.Drawing.Point(45, 48);
            this.m_lblDescription.Name = "m_lblDescription";
            this.m_lblDescription.Size = new System.Drawing.Size(296, 13);
            this.m_lblDescription.TabIndex = 1;
            this.m_lblDescription.Text = "This tool allows you to configure and run InfoFlo Offline Sync.";
            // 
            // m_lblTitle
            // 
            this.m_lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.m_lblTitle.Location = new System.Drawing.Point(22, 21);
            this.m_lblTitle.Name = "m_lblTitle";
            this.m_lblTitle.Size = new System.Drawing.Size(158, 19);
            this.m_lblTitle.TabIndex = 0;
            this.m_lblTitle.Text = "InfoFlo Offline Sync";
            // 
            // m_pnlContent
            // 
            this.m_pnlContent.Appearance.BackColor = System.Drawing.Color.White;
            this.m_pnlContent.Appearance.Options.UseBackColor = true;
            this.m_pnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pnlContent.Location = new System.Drawing.Point(158, 83);
            this.m_pnlContent.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_pnlContent.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_pnlContent.Name = "m_pnlContent";
            this.m_pnlContent.Size = new System.Drawing.Size(678, 503);
            this.m_pnlContent.TabIndex = 2;
            // 
            // m_pnlMenu
            // 
            this.m_pnlMenu.Appearance.BackColor = System.Drawing.Color.White;
            this.m_pnlMenu.Appearance.Options.UseBackColor = true;
            this.m_pnlMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_pnlMenu.Controls.Add(this.m_chkLog);
            this.m_pnlMenu.Controls.Add(this.m_cmdExit);
            this.m_pnlMenu.Controls.Add(this.m_chkStatus);
            this.m_pnlMenu.Controls.Add(this.m_chkConfig);
            this.m_pnlMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlMenu.Location = new System.Drawing.Point(0, 83);
            this.m_pnlMenu.Name = "m_pnlMenu";
            this.m_pnlMenu.Size = new System.Drawing.Size(153, 503);
            this.m_pnlMenu.TabIndex = 1;
            // 
            // m_chkLog
            // 
            this.m_chkLog.Appearance.BackColor = System.Drawing.Color.White;
            this.m_chkLog.Appearance.Options.UseBackColor = true;
            this.m_chkLog.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.m_chkLog.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Properties.Resources.logs;
            this.m_chkLog.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.m_chkLog.Location = new System.Drawing.Point(16, 138);
            this.m_chkLog.Name = "m_chkLog";
            this.m_chkLog.Size = new System.Drawing.Size(121, 41);
            this.m_chkLog.TabIndex = 2;
            this.m_chkLog.Text = "Sync &Logs";
            // 
            // m_cmdExit
            // 
            this.m_cmdExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_cmdExit.Appearance.BackColor = System.Drawing.Color.White;
            this.m_cmdExit.Appearance.Options.UseBackColor = true;
            this.m_cmdExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.m_cmdExit.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Properties.Resources.exit;
            this.m_cmdExit.Location = new System.Drawing.Point(33, 458);
            this.m_cmdExit.Name = "m_cmdExit";
            this.m_cmdExit.Size = new System.Drawing.Size(80, 33);
            this.m_cmdExit.TabIndex = 3;
            this.m_cmdExit.Text = "&Exit";
            // 
            // m_chkStatus
            // 
            this.m_chkStatus.Appearance.BackColor = System.Drawing.Color.White;
            this.m_chkStatus.Appearance.Options.UseBackColor = true;
            this.m_chkStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.m_chkStatus.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Properties.Resources.offline_sync;
            this.m_chkStatus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.m_chkStatus.Location = new System.Drawing.Point(16, 16);
            this.m_chkStatus.Name = "m_chkStatus";
            this.m_chkStatus.Size = new System.Drawing.Size(121, 41);
            this.m_chkStatus.TabIndex = 0;
            this.m_chkStatus.Text = "Sync &Status";
            // 
            // m_chkConfig
            // 
            this.m_chkConfig.Appearance.BackColor = System.Drawing.Color.White;
            this.m_chkConfig.Appearance.Options.UseBackColor = true;
            this.m_chkConfig.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.m_chkConfig.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Properties.Resources.server_update;
            this.m_chkConfig.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.m_chkConfig.Location = new System.Drawing.Point(16, 77);
            this.m_chkConfig.Name = "m_chkConfig";
            this.m_chkConfig.Size = new System.Drawing.Size(121, 41);
            this.m_chkConfig.TabIndex = 1;
            this.m_chkConfig.Text = "Sync &Settings";
            // 
            // m_splitterControl
            // 
            this.m_splitterControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_splitterControl.Enabled = false;
            this.m_splitterControl.Location = new System.Drawing.Point(153, 83);
            this.m_splitterControl.Name = "m_splitterControl";
            this.m_splitterControl.Size = new System.Drawing.Size(5, 503);
            this.m_splitterControl.TabIndex = 5;
            this.m_splitterControl.TabStop = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 586);
            this.Controls.Add(this.m_pnlContent);
            this.Controls.Add(this.m_splitterControl);
            this.Controls.Add(this.m_pnlMenu);
            this.Controls.Add(this.m_pnlHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.Text = "InfoFlo Offline Sync";
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlHeader)).EndInit();
            this.m_pnlHeader.ResumeLayout(false);
            this.m_pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlMenu)).EndInit();
            this.m_pnlMenu.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
    }
}

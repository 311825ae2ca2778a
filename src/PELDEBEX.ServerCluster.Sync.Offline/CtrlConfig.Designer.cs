using System.Reflection;

using log4net;

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    partial class CtrlConfig
    {
        #region Member Variables

		private static readonly ILog m_logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private System.ComponentModel.IContainer components = null;

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.m_lblServerIp = new DevExpress.XtraEditors.LabelControl();
			this.m_txtServerIp = new DevExpress.XtraEditors.TextEdit();
			this.m_txtServerSyncPort = new DevExpress.XtraEditors.TextEdit();
			this.m_lblServerSyncPort = new DevExpress.XtraEditors.LabelControl();
			this.m_txtUsername = new DevExpress.XtraEditors.TextEdit();
			this.m_lblUsername = new DevExpress.XtraEditors.LabelControl();
			this.m_txtPassword = new DevExpress.XtraEditors.TextEdit();
			this.m_lblPassword = new DevExpress.XtraEditors.LabelControl();
			this.m_txtUserId = new DevExpress.XtraEditors.TextEdit();
			this.m_lblUserId = new DevExpress.XtraEditors.LabelControl();
			this.m_cmdTest = new DevExpress.XtraEditors.SimpleButton();
			this.m_lblStatus = new System.Windows.Forms.Label();
			this.m_cmdSave = new DevExpress.XtraEditors.SimpleButton();
			this.m_chkEnable = new DevExpress.XtraEditors.CheckEdit();
			this.m_grpConfig = new DevExpress.XtraEditors.GroupControl();
			this.m_tableLayoutPanelInner = new System.Windows.Forms.TableLayoutPanel();
			this.m_lblSyncAllUsers = new DevExpress.XtraEditors.LabelControl();
			this.m_chkSyncAllUsers = new DevExpress.XtraEditors.CheckEdit();
			this.m_tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.m_txtServerIp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtServerSyncPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtUsername.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtUserId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_chkEnable.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_grpConfig)).BeginInit();
			this.m_grpConfig.SuspendLayout();
			this.m_tableLayoutPanelInner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_chkSyncAllUsers.Properties)).BeginInit();
			this.m_tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_lblServerIp
			// 
			this.m_lblServerIp.Location = new System.Drawing.Point(3, 3);
			this.m_lblServerIp.Name = "m_lblServerIp";
			this.m_lblServerIp.Size = new System.Drawing.Size(86, 13);
			this.m_lblServerIp.TabIndex = 0;
			this.m_lblServerIp.Text = "InfoFlo Server IP:";
			// 
			// m_txtServerIp
			// 
			this.m_txtServerIp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_txtServerIp.Location = new System.Drawing.Point(153, 3);
			this.m_txtServerIp.Name = "m_txtServerIp";
			this.m_txtServerIp.Size = new System.Drawing.Size(253, 20);
			this.m_txtServerIp.TabIndex = 1;
			// 
			// m_txtServerSyncPort
			// 
			this.m_txtServerSyncPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_txtServerSyncPort.Location = new System.Drawing.Point(153, 33);
			this.m_txtServerSyncPort.Name = "m_txtServerSyncPort";
			this.m_txtServerSyncPort.Size = new System.Drawing.Size(253, 20);
			this.m_txtServerSyncPort.TabIndex = 3;
			// 
			// m_lblServerSyncPort
			// 
			this.m_lblServerSyncPort.Location = new System.Drawing.Point(3, 33);
			this.m_lblServerSyncPort.Name = "m_lblServerSyncPort";
			this.m_lblServerSyncPort.Size = new System.Drawing.Size(122, 13);
			this.m_lblServerSyncPort.TabIndex = 2;
			this.m_lblServerSyncPort.Text = "InfoFlo Server Sync Port:";
			// 
			// m_txtUsername
			// 
			this.m_txtUsername.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_txtUsername.Location = new System.Drawing.Point(153, 93);
			this.m_txtUsername.Name = "m_txtUsername";
			this.m_txtUsername.Size = new System.Drawing.Size(253, 20);
			this.m_txtUsername.TabIndex = 7;
			// 
			// m_lblUsername
			// 
			this.m_lblUsername.Location = new System.Drawing.Point(3, 93);
			this.m_lblUsername.Name = "m_lblUsername";
			this.m_lblUsername.Size = new System.Drawing.Size(115, 13);
			this.m_lblUsername.TabIndex = 6;
			this.m_lblUsername.Text = "InfoFlo Sync Username:";
			// 
			// m_txtPassword
			// 
			this.m_txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_txtPassword.Location = new System.Drawing.Point(153, 123);
			this.m_txtPassword.Name = "m_txtPassword";
			this.m_txtPassword.Properties.PasswordChar = '*';
			this.m_txtPassword.Size = new System.Drawing.Size(253, 20);
			this.m_txtPassword.TabIndex = 9;
			// 
			// m_lblPassword
			// 
			this.m_lblPassword.Location = new System.Drawing.Point(3, 123);
			this.m_lblPassword.Name = "m_lblPassword";
			this.m_lblPassword.Size = new System.Drawing.Size(113, 13);
			this.m_lblPassword.TabIndex = 8;
			this.m_lblPassword.Text = "InfoFlo Sync Password:";
			// 
			// m_txtUserId
			// 
			this.m_txtUserId.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_txtUserId.Location = new System.Drawing.Point(153, 153);
			this.m_txtUserId.Name = "m_txtUserId";
			this.m_txtUserId.Properties.ReadOnly = true;
			this.m_txtUserId.Size = new System.Drawing.Size(253, 20);
			this.m_txtUserId.TabIndex = 11;
			// 
			// m_lblUserId
			// 
			this.m_lblUserId.Location = new System.Drawing.Point(3, 153);
			this.m_lblUserId.Name = "m_lblUserId";
			this.m_lblUserId.Size = new System.Drawing.Size(103, 13);
			this.m_lblUserId.TabIndex = 10;
			this.m_lblUserId.Text = "InfoFlo Sync User ID:";
			// 
			// m_cmdTest
			// 
			this.m_cmdTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_cmdTest.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Properties.Resources.connected;
			this.m_cmdTest.Location = new System.Drawing.Point(96, 379);
			this.m_cmdTest.Name = "m_cmdTest";
			this.m_cmdTest.Size = new System.Drawing.Size(117, 24);
			this.m_cmdTest.TabIndex = 3;
			this.m_cmdTest.Text = "Test Settings";
			// 
			// m_lblStatus
			// 
			this.m_tableLayoutPanel.SetColumnSpan(this.m_lblStatus, 2);
			this.m_lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_lblStatus.Location = new System.Drawing.Point(3, 352);
			this.m_lblStatus.Name = "m_lblStatus";
			this.m_lblStatus.Size = new System.Drawing.Size(427, 24);
			this.m_lblStatus.TabIndex = 2;
			this.m_lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_cmdSave
			// 
			this.m_cmdSave.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Properties.Resources.save;
			this.m_cmdSave.Location = new System.Drawing.Point(219, 379);
			this.m_cmdSave.Name = "m_cmdSave";
			this.m_cmdSave.Size = new System.Drawing.Size(117, 24);
			this.m_cmdSave.TabIndex = 4;
			this.m_cmdSave.Text = "Save Settings";
			// 
			// m_chkEnable
			// 
			this.m_tableLayoutPanel.SetColumnSpan(this.m_chkEnable, 2);
			this.m_chkEnable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_chkEnable.Location = new System.Drawing.Point(3, 3);
			this.m_chkEnable.Name = "m_chkEnable";
			this.m_chkEnable.Properties.Caption = "Check here to mark the local server as an InfoFlo Offline Sync Server";
			this.m_chkEnable.Size = new System.Drawing.Size(427, 19);
			this.m_chkEnable.TabIndex = 0;
			// 
			// m_grpConfig
			// 
			this.m_grpConfig.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.m_grpConfig.Appearance.Options.UseBackColor = true;
			this.m_tableLayoutPanel.SetColumnSpan(this.m_grpConfig, 2);
			this.m_grpConfig.Controls.Add(this.m_tableLayoutPanelInner);
			this.m_grpConfig.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_grpConfig.Location = new System.Drawing.Point(3, 39);
			this.m_grpConfig.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.m_grpConfig.LookAndFeel.UseDefaultLookAndFeel = false;
			this.m_grpConfig.Name = "m_grpConfig";
			this.m_grpConfig.Padding = new System.Windows.Forms.Padding(6);
			this.m_grpConfig.Size = new System.Drawing.Size(427, 286);
			this.m_grpConfig.TabIndex = 1;
			// 
			// m_tableLayoutPanelInner
			// 
			this.m_tableLayoutPanelInner.ColumnCount = 2;
			this.m_tableLayoutPanelInner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.m_tableLayoutPanelInner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.m_tableLayoutPanelInner.Controls.Add(this.m_txtUserId, 1, 5);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_lblServerSyncPort, 0, 1);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_lblUserId, 0, 5);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_txtServerSyncPort, 1, 1);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_txtPassword, 1, 4);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_lblPassword, 0, 4);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_txtServerIp, 1, 0);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_lblServerIp, 0, 0);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_lblUsername, 0, 3);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_txtUsername, 1, 3);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_lblSyncAllUsers, 0, 2);
			this.m_tableLayoutPanelInner.Controls.Add(this.m_chkSyncAllUsers, 1, 2);
			this.m_tableLayoutPanelInner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_tableLayoutPanelInner.Location = new System.Drawing.Point(9, 24);
			this.m_tableLayoutPanelInner.Name = "m_tableLayoutPanelInner";
			this.m_tableLayoutPanelInner.RowCount = 6;
			this.m_tableLayoutPanelInner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.m_tableLayoutPanelInner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.m_tableLayoutPanelInner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.m_tableLayoutPanelInner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.m_tableLayoutPanelInner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.m_tableLayoutPanelInner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.m_tableLayoutPanelInner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.m_tableLayoutPanelInner.Size = new System.Drawing.Size(409, 253);
			this.m_tableLayoutPanelInner.TabIndex = 0;
			// 
			// m_lblSyncAllUsers
			// 
			this.m_lblSyncAllUsers.Location = new System.Drawing.Point(3, 63);
			this.m_lblSyncAllUsers.Name = "m_lblSyncAllUsers";
			this.m_lblSyncAllUsers.Size = new System.Drawing.Size(108, 13);
			this.m_lblSyncAllUsers.TabIndex = 4;
			this.m_lblSyncAllUsers.Text = "InfoFlo Sync All Users:";
			// 
			// m_chkSyncAllUsers
			// 
			this.m_chkSyncAllUsers.Location = new System.Drawing.Point(153, 63);
			this.m_chkSyncAllUsers.Name = "m_chkSyncAllUsers";
			this.m_chkSyncAllUsers.Properties.Caption = "";
			this.m_chkSyncAllUsers.Size = new System.Drawing.Size(75, 19);
			this.m_chkSyncAllUsers.TabIndex = 5;
			// 
			// m_tableLayoutPanel
			// 
			this.m_tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_tableLayoutPanel.ColumnCount = 2;
			this.m_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.m_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.m_tableLayoutPanel.Controls.Add(this.m_cmdSave, 1, 5);
			this.m_tableLayoutPanel.Controls.Add(this.m_grpConfig, 0, 2);
			this.m_tableLayoutPanel.Controls.Add(this.m_cmdTest, 0, 5);
			this.m_tableLayoutPanel.Controls.Add(this.m_lblStatus, 0, 4);
			this.m_tableLayoutPanel.Controls.Add(this.m_chkEnable, 0, 0);
			this.m_tableLayoutPanel.Location = new System.Drawing.Point(68, 48);
			this.m_tableLayoutPanel.Name = "m_tableLayoutPanel";
			this.m_tableLayoutPanel.RowCount = 6;
			this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
			this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.m_tableLayoutPanel.Size = new System.Drawing.Size(433, 406);
			this.m_tableLayoutPanel.TabIndex = 17;
			// 
			// CtrlConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.m_tableLayoutPanel);
			this.Name = "CtrlConfig";
			this.Size = new System.Drawing.Size(575, 517);
			((System.ComponentModel.ISupportInitialize)(this.m_txtServerIp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtServerSyncPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtUsername.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtUserId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_chkEnable.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_grpConfig)).EndInit();
			this.m_grpConfig.ResumeLayout(false);
			this.m_tableLayoutPanelInner.ResumeLayout(false);
			this.m_tableLayoutPanelInner.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_chkSyncAllUsers.Properties)).EndInit();
			this.m_tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

		#region Control Member Variables

		private DevExpress.XtraEditors.LabelControl m_lblServerIp;
        private DevExpress.XtraEditors.TextEdit m_txtServerIp;

		private DevExpress.XtraEditors.TextEdit m_txtServerSyncPort;
		private DevExpress.XtraEditors.LabelControl m_lblServerSyncPort;

        private DevExpress.XtraEditors.TextEdit m_txtUsername;
        private DevExpress.XtraEditors.LabelControl m_lblUsername;

        private DevExpress.XtraEditors.TextEdit m_txtPassword;
        private DevExpress.XtraEditors.LabelControl m_lblPassword;

        private DevExpress.XtraEditors.TextEdit m_txtUserId;
        private DevExpress.XtraEditors.LabelControl m_lblUserId;

        private DevExpress.XtraEditors.SimpleButton m_cmdTest;
        private System.Windows.Forms.Label m_lblStatus;
        private DevExpress.XtraEditors.SimpleButton m_cmdSave;
        private DevExpress.XtraEditors.CheckEdit m_chkEnable;
		private DevExpress.XtraEditors.GroupControl m_grpConfig;
        private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanelInner;
		private DevExpress.XtraEditors.LabelControl m_lblSyncAllUsers;
		private DevExpress.XtraEditors.CheckEdit m_chkSyncAllUsers;

		#endregion
    }
}

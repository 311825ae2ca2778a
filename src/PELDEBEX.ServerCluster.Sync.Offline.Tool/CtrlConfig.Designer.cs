namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    partial class CtrlConfig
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

        private void InitializeComponent()
        {
            this.LblDestIP = new DevExpress.XtraEditors.LabelControl();
            this.TxtDestIP = new DevExpress.XtraEditors.TextEdit();
            this.TxtDestTcpPort = new DevExpress.XtraEditors.TextEdit();
            this.LblDestTcpPort = new DevExpress.XtraEditors.LabelControl();
            this.TxtUsername = new DevExpress.XtraEditors.TextEdit();
            this.LblUsername = new DevExpress.XtraEditors.LabelControl();
            this.BtnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.LblResult = new System.Windows.Forms.Label();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.ChkOfflineSystem = new DevExpress.XtraEditors.CheckEdit();
            this.SetPlan = new DevExpress.XtraEditors.GroupControl();
            this.TableLayoutSetting = new System.Windows.Forms.TableLayoutPanel();
            this.LblSyncAllUsers = new DevExpress.XtraEditors.LabelControl();
            this.ChkSyncAllUsers = new DevExpress.XtraEditors.CheckEdit();
            this.LblPassword = new DevExpress.XtraEditors.LabelControl();
            this.TxtPassword = new DevExpress.XtraEditors.TextEdit();
            this.LblSyncUserLicenseTable = new DevExpress.XtraEditors.LabelControl();
            this.ChkSyncUserLicenseTable = new DevExpress.XtraEditors.CheckEdit();
            this.TableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDestIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDestTcpPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOfflineSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetPlan)).BeginInit();
            this.SetPlan.SuspendLayout();
            this.TableLayoutSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSyncAllUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSyncUserLicenseTable.Properties)).BeginInit();
            this.TableLayoutMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblDestIP
            // 
            this.LblDestIP.Location = new System.Drawing.Point(3, 3);
            this.LblDestIP.Name = StringResources.ResourceStrings.GetString(488);
            this.LblDestIP.Size = new System.Drawing.Size(86, 13);
            this.LblDestIP.TabIndex = 0;
            this.LblDestIP.Text = StringResources.ResourceStrings.GetString(518);
            // 
            // TxtDestIP
            // 
            this.TxtDestIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDestIP.Location = new System.Drawing.Point(153, 3);
            this.TxtDestIP.Name = StringResources.ResourceStrings.GetString(558);
            this.TxtDestIP.Size = new System.Drawing.Size(253, 20);
            this.TxtDestIP.TabIndex = 1;
            // 
            // TxtDestTcpPort
            // 
            this.TxtDestTcpPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDestTcpPort.Location = new System.Drawing.Point(153, 33);
            this.TxtDestTcpPort.Name = StringResources.ResourceStrings.GetString(588);
            this.TxtDestTcpPort.Size = new System.Drawing.Size(253, 20);
            this.TxtDestTcpPort.TabIndex = 3;
            // 
            // LblDestTcpPort
            // 
            this.LblDestTcpPort.Location = new System.Drawing.Point(3, 33);
            this.LblDestTcpPort.Name = StringResources.ResourceStrings.GetString(630);
            this.LblDestTcpPort.Size = new System.Drawing.Size(122, 13);
            this.LblDestTcpPort.TabIndex = 2;
            this.LblDestTcpPort.Text = StringResources.ResourceStrings.GetString(672);
            // 
            // TxtUsername
            // 
            this.TxtUsername.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtUsername.Location = new System.Drawing.Point(153, 123);
            this.TxtUsername.Name = StringResources.ResourceStrings.GetString(726);
            this.TxtUsername.Size = new System.Drawing.Size(253, 20);
            this.TxtUsername.TabIndex = 7;
            // 
            // LblUsername
            // 
            this.LblUsername.Location = new System.Drawing.Point(3, 123);
            this.LblUsername.Name = StringResources.ResourceStrings.GetString(756);
            this.LblUsername.Size = new System.Drawing.Size(115, 13);
            this.LblUsername.TabIndex = 6;
            this.LblUsername.Text = StringResources.ResourceStrings.GetString(786);
            // 
            // BtnTestConnection
            // 
            this.BtnTestConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnTestConnection.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties.Resources.Connection;
            this.BtnTestConnection.Location = new System.Drawing.Point(96, 379);
            this.BtnTestConnection.Name = StringResources.ResourceStrings.GetString(834);
            this.BtnTestConnection.Size = new System.Drawing.Size(117, 24);
            this.BtnTestConnection.TabIndex = 3;
            this.BtnTestConnection.Text = StringResources.ResourceStrings.GetString(856);
            // 
            // LblResult
            // 
            this.TableLayoutMain.SetColumnSpan(this.LblResult, 2);
            this.LblResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblResult.Location = new System.Drawing.Point(3, 352);
            this.LblResult.Name = StringResources.ResourceStrings.GetString(886);
            this.LblResult.Size = new System.Drawing.Size(427, 24);
            this.LblResult.TabIndex = 2;
            this.LblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnSave
            // 
            this.BtnSave.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties.Resources.Save;
            this.BtnSave.Location = new System.Drawing.Point(219, 379);
            this.BtnSave.Name = StringResources.ResourceStrings.GetString(912);
            this.BtnSave.Size = new System.Drawing.Size(117, 24);
            this.BtnSave.TabIndex = 4;
            this.BtnSave.Text = StringResources.ResourceStrings.GetString(934);
            // 
            // ChkOfflineSystem
            // 
            this.TableLayoutMain.SetColumnSpan(this.ChkOfflineSystem, 2);
            this.ChkOfflineSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkOfflineSystem.Location = new System.Drawing.Point(3, 3);
            this.ChkOfflineSystem.Name = StringResources.ResourceStrings.GetString(964);
            this.ChkOfflineSystem.Properties.Caption = StringResources.ResourceStrings.GetString(990);
            this.ChkOfflineSystem.Size = new System.Drawing.Size(427, 18);
            this.ChkOfflineSystem.TabIndex = 0;
            // 
            // SetPlan
            // 
            this.SetPlan.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.SetPlan.Appearance.Options.UseBackColor = true;
            this.TableLayoutMain.SetColumnSpan(this.SetPlan, 2);
            this.SetPlan.Controls.Add(this.TableLayoutSetting);
            this.SetPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SetPlan.Location = new System.Drawing.Point(3, 39);
            this.SetPlan.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.SetPlan.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SetPlan.Name = StringResources.ResourceStrings.GetString(1132);
            this.SetPlan.Padding = new System.Windows.Forms.Padding(6);
            this.SetPlan.Size = new System.Drawing.Size(427, 286);
            this.SetPlan.TabIndex = 1;
            // 
            // TableLayoutSetting
            // 
            this.TableLayoutSetting.ColumnCount = 2;
            this.TableLayoutSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TableLayoutSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutSetting.Controls.Add(this.LblDestTcpPort, 0, 1);
            this.TableLayoutSetting.Controls.Add(this.TxtDestTcpPort, 1, 1);
            this.TableLayoutSetting.Controls.Add(this.TxtDestIP, 1, 0);
            this.TableLayoutSetting.Controls.Add(this.LblDestIP, 0, 0);
            this.TableLayoutSetting.Controls.Add(this.LblSyncAllUsers, 0, 2);
            this.TableLayoutSetting.Controls.Add(this.ChkSyncAllUsers, 1, 2);
            this.TableLayoutSetting.Controls.Add(this.LblPassword, 0, 5);
            this.TableLayoutSetting.Controls.Add(this.LblUsername, 0, 4);
            this.TableLayoutSetting.Controls.Add(this.TxtPassword, 1, 5);
            this.TableLayoutSetting.Controls.Add(this.TxtUsername, 1, 4);
            this.TableLayoutSetting.Controls.Add(this.LblSyncUserLicenseTable, 0, 3);
            this.TableLayoutSetting.Controls.Add(this.ChkSyncUserLicenseTable, 1, 3);
            this.TableLayoutSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutSetting.Location = new System.Drawing.Point(9, 24);
            this.TableLayoutSetting.Name = StringResources.ResourceStrings.GetString(1158);
            this.TableLayoutSetting.RowCount = 7;
            this.TableLayoutSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutSetting.Size = new System.Drawing.Size(409, 253);
            this.TableLayoutSetting.TabIndex = 0;
            // 
            // LblSyncAllUsers
            // 
            this.LblSyncAllUsers.Location = new System.Drawing.Point(3, 63);
            this.LblSyncAllUsers.Name = StringResources.ResourceStrings.GetString(1208);
            this.LblSyncAllUsers.Size = new System.Drawing.Size(108, 13);
            this.LblSyncAllUsers.TabIndex = 4;
            this.LblSyncAllUsers.Text = StringResources.ResourceStrings.GetString(1246);
            // 
            // ChkSyncAllUsers
            // 
            this.ChkSyncAllUsers.Enabled = false;
            this.ChkSyncAllUsers.Location = new System.Drawing.Point(153, 63);
            this.ChkSyncAllUsers.Name = StringResources.ResourceStrings.GetString(1296);
            this.ChkSyncAllUsers.Properties.Caption = "";
            this.ChkSyncAllUsers.Size = new System.Drawing.Size(75, 17);
            this.ChkSyncAllUsers.TabIndex = 5;
            // 
            // LblPassword
            // 
            this.LblPassword.Location = new System.Drawing.Point(3, 153);
            this.LblPassword.Name = StringResources.ResourceStrings.GetString(1334);
            this.LblPassword.Size = new System.Drawing.Size(113, 13);
            this.LblPassword.TabIndex = 8;
            this.LblPassword.Text = StringResources.ResourceStrings.GetString(1364);
            // 
            // TxtPassword
            // 
            this.TxtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtPassword.Location = new System.Drawing.Point(153, 153);
            this.TxtPassword.Name = StringResources.ResourceStrings.GetString(1412);
            this.TxtPassword.Properties.PasswordChar = '*';
            this.TxtPassword.Size = new System.Drawing.Size(253, 20);
            this.TxtPassword.TabIndex = 10;
            // 
            // LblSyncUserLicenseTable
            // 
            this.LblSyncUserLicenseTable.Location = new System.Drawing.Point(3, 93);
            this.LblSyncUserLicenseTable.Name = StringResources.ResourceStrings.GetString(1442);
            this.LblSyncUserLicenseTable.Size = new System.Drawing.Size(107, 13);
            this.LblSyncUserLicenseTable.TabIndex = 11;
            this.LblSyncUserLicenseTable.Text = StringResources.ResourceStrings.GetString(1492);
            // 
            // ChkSyncUserLicenseTable
            // 
            this.ChkSyncUserLicenseTable.Location = new System.Drawing.Point(153, 93);
            this.ChkSyncUserLicenseTable.Name = StringResources.ResourceStrings.GetString(1540);
            this.ChkSyncUserLicenseTable.Properties.Caption = "";
            this.ChkSyncUserLicenseTable.Size = new System.Drawing.Size(75, 17);
            this.ChkSyncUserLicenseTable.TabIndex = 12;
            // 
            // TableLayoutMain
            // 
            this.TableLayoutMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutMain.ColumnCount = 2;
            this.TableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutMain.Controls.Add(this.BtnSave, 1, 5);
            this.TableLayoutMain.Controls.Add(this.SetPlan, 0, 2);
            this.TableLayoutMain.Controls.Add(this.BtnTestConnection, 0, 5);
            this.TableLayoutMain.Controls.Add(this.LblResult, 0, 4);
            this.TableLayoutMain.Controls.Add(this.ChkOfflineSystem, 0, 0);
            this.TableLayoutMain.Location = new System.Drawing.Point(68, 48);
            this.TableLayoutMain.Name = StringResources.ResourceStrings.GetString(1576);
            this.TableLayoutMain.RowCount = 6;
            this.TableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.TableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutMain.Size = new System.Drawing.Size(433, 406);
            this.TableLayoutMain.TabIndex = 17;
            // 
            // CtrlConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TableLayoutMain);
            this.Name = StringResources.ResourceStrings.GetString(1616);
            this.Size = new System.Drawing.Size(575, 517);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDestIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDestTcpPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOfflineSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetPlan)).EndInit();
            this.SetPlan.ResumeLayout(false);
            this.TableLayoutSetting.ResumeLayout(false);
            this.TableLayoutSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSyncAllUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSyncUserLicenseTable.Properties)).EndInit();
            this.TableLayoutMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl LblDestIP;
        private DevExpress.XtraEditors.TextEdit TxtDestIP;
        private DevExpress.XtraEditors.TextEdit TxtDestTcpPort;
        private DevExpress.XtraEditors.LabelControl LblDestTcpPort;
        private DevExpress.XtraEditors.TextEdit TxtUsername;
        private DevExpress.XtraEditors.LabelControl LblUsername;
        private DevExpress.XtraEditors.SimpleButton BtnTestConnection;
        private System.Windows.Forms.Label LblResult;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.CheckEdit ChkOfflineSystem;
        private DevExpress.XtraEditors.GroupControl SetPlan;
        private System.Windows.Forms.TableLayoutPanel TableLayoutMain;
        private System.Windows.Forms.TableLayoutPanel TableLayoutSetting;
        private DevExpress.XtraEditors.LabelControl LblSyncAllUsers;
        private DevExpress.XtraEditors.CheckEdit ChkSyncAllUsers;
        private DevExpress.XtraEditors.LabelControl LblPassword;
        private DevExpress.XtraEditors.TextEdit TxtPassword;
        private DevExpress.XtraEditors.LabelControl LblSyncUserLicenseTable;
        private DevExpress.XtraEditors.CheckEdit ChkSyncUserLicenseTable;
    }
}

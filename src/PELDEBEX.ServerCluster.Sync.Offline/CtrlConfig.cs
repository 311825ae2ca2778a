/*
 * Loads the offline sync settings from SyncProxy.Instance.SyncConfig into the form, lets the user
 * test credentials, and writes them back with SyncProxy.Instance.SaveConfig. On Load, LoadConfig
 * fills the controls while m_isLoadingConfig is set. After loading, edits to the IP, port,
 * username, password, enable or sync-all controls call Modified, which refreshes the buttons and
 * enables Save. Test calls TestConfig to look up the user ID, and Save calls SaveConfig, which
 * first runs TestConfig if Test is still enabled and saves only if Save stays enabled.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using log4net;

using DevExpress.XtraEditors;

#endregion

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    #region CtrlConfig Class

    public partial class CtrlConfig : UserControl
    {
		#region Sub-Classes

		#endregion

		#region Constants

		#endregion

		#region Member Variables

		/// <summary>
		/// True only while LoadConfig writes values into the controls, so the change handlers skip
		/// Modified and Save is not enabled by the load itself.
		/// </summary>
		private bool m_isLoadingConfig = false;

		#endregion

		#region Event Member Variables

		#endregion
    
		#region Constructors

		public CtrlConfig()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			InitControls();

			InitEvents();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Starting state before LoadConfig runs: the buttons and settings group are disabled. The
		/// sync-all row is hidden, but its check box still drives SetButtons, TestConfig and
		/// SaveConfig.
		/// </summary>
		private void InitControls()
		{
			m_cmdTest.Enabled = false;
			m_cmdSave.Enabled = false;
			m_lblStatus.Text = "";
			m_grpConfig.Enabled = false;
			m_lblSyncAllUsers.Visible = m_chkSyncAllUsers.Visible = false;
		}

		private void InitEvents()
		{
			this.Load += new EventHandler(CtrlConfig_Load);
			m_cmdTest.Click += new EventHandler(m_cmdTest_Click);
			m_cmdSave.Click += new EventHandler(m_cmdSave_Click);

			m_txtServerIp.EditValueChanged += new EventHandler(editValueChanged);
			m_txtServerSyncPort.EditValueChanged += new EventHandler(editValueChanged);
			m_txtUsername.EditValueChanged += new EventHandler(editValueChanged);
			m_txtPassword.EditValueChanged += new EventHandler(editValueChanged);
            m_chkEnable.CheckedChanged += new EventHandler(m_chkEnable_CheckedChanged);
			m_chkSyncAllUsers.CheckedChanged += new EventHandler(m_chkSyncAllUsers_CheckedChanged);
		}

        private void CtrlConfig_Load(Object sender, EventArgs e)
        {
            LoadConfig();
			m_txtServerIp.Focus();
        }

		private void editValueChanged(Object sender, EventArgs e)
		{
			if (m_isLoadingConfig)
				return;

			Modified();
		}

        private void m_cmdTest_Click(Object sender, EventArgs e)
        {
            TestConfig();
        }

        private void m_cmdSave_Click(Object sender, EventArgs e)
        {
            SaveConfig();
        }

        private void m_chkEnable_CheckedChanged(Object sender, EventArgs e)
        {
			if (m_isLoadingConfig)
				return;

			Modified();
        }

		private void m_chkSyncAllUsers_CheckedChanged(Object sender, EventArgs e)
		{
			if (m_isLoadingConfig)
				return;

			Modified();
		}

		private void Modified()
		{
			SetButtons();
			// SetButtons leaves Save alone, so any user change enables it here; TestConfig can
			// disable it again.
			m_cmdSave.Enabled = true;
		}

        private void SetButtons()
        {
            m_lblStatus.Text = "";
			m_grpConfig.Enabled = m_chkEnable.Checked;
			// The user ID, username and password fields are disabled when all users are synced,
			// because no credentials are checked then.
			m_txtUserId.Enabled = m_txtUsername.Enabled = m_txtPassword.Enabled = !m_chkSyncAllUsers.Checked;

            // Test needs sync enabled, plus either sync-all or all four of IP, port, username and
            // password filled. For example, an empty password with sync-all unchecked keeps Test
            // disabled.
            m_cmdTest.Enabled = m_chkEnable.Checked && (m_chkSyncAllUsers.Checked || (!String.IsNullOrEmpty(m_txtServerIp.Text) && !String.IsNullOrEmpty(m_txtServerSyncPort.Text) && !String.IsNullOrEmpty(m_txtUsername.Text) && !String.IsNullOrEmpty(m_txtPassword.Text)));
        }

        /// <summary>
        /// Username and password are blanked rather than loaded, so without sync-all Test stays
        /// disabled until both are typed again. The group's Enabled is set directly because the
        /// enable check box handler returns early during loading.
        /// </summary>
        private void LoadConfig()
        {
			m_isLoadingConfig = true;
			try
			{
				m_txtServerIp.Text = SyncProxy.Instance.SyncConfig.DestServerIP;
				m_txtServerSyncPort.Text = SyncProxy.Instance.SyncConfig.DestServerTcpPort.ToString();
				m_txtUsername.Text = "";
				m_txtPassword.Text = "";
				m_txtUserId.Text = SyncProxy.Instance.SyncConfig.UserId.ToString();
				m_chkEnable.Checked = m_grpConfig.Enabled = SyncProxy.Instance.SyncConfig.IsOfflineServer;
				m_chkSyncAllUsers.Checked = SyncProxy.Instance.SyncConfig.IsSyncAllUsers;
				SetButtons();
			}
			catch (Exception ex)
			{
				m_logger.Error("Failed to load config page!", ex);
				XtraMessageBox.Show(this, "Failed to load config page!", "Load Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Reset in finally so a failed load does not leave the change handlers muted.
				m_isLoadingConfig = false;
			}
        }

        /// <summary>
        /// Guid.Empty from GetUserId counts as a failed login and disables Save. With sync-all
        /// checked, no server call is made, and Guid.Empty is shown as the user ID.
        /// </summary>
        private void TestConfig()
        {
			if (!m_chkSyncAllUsers.Checked)
			{
				Guid result = SyncProxy.Instance.GetUserId(m_txtServerIp.Text, m_txtServerSyncPort.Text, m_txtUsername.Text, m_txtPassword.Text);
				if (result == Guid.Empty)
				{
					m_cmdTest.Enabled = true;
					m_cmdSave.Enabled = false;
					m_lblStatus.Text = "Failed to authenticate username and password!";
					m_txtUserId.Text = "";
				}
				else
				{
					m_cmdTest.Enabled = false;
					m_cmdSave.Enabled = true;
					m_lblStatus.Text = "Authentication successful!";
					m_txtUserId.Text = result.ToString();
				}
			}
			else
			{
				m_cmdTest.Enabled = false;
				m_cmdSave.Enabled = true;
				m_lblStatus.Text = "Authentication successful!";
				m_txtUserId.Text = Guid.Empty.ToString();
			}
        }

        private void SaveConfig()
        {
            // Untested input is tested first. A failed login turns Save off, and the check below
            // then stops the save.
            if (m_cmdTest.Enabled)
                TestConfig();
            if (!m_cmdSave.Enabled)
                return;

            int port;
            Guid userId;

			try
			{
				// A non-numeric port such as "abc", or a blank or malformed user ID, throws here
				// and is reported as invalid input.
				port = Convert.ToInt32(m_txtServerSyncPort.Text);
				if (m_chkSyncAllUsers.Checked)
					userId = Guid.Empty;
				else
					userId = Guid.Parse(m_txtUserId.Text);
			}
			catch
			{
				m_lblStatus.Text = "Invalid input data!";
				return;
			}

			bool bSuccess = SyncProxy.Instance.SaveConfig(m_txtServerIp.Text, port, m_chkSyncAllUsers.Checked, userId, m_chkEnable.Checked);
            m_lblStatus.Text = bSuccess ? "Saved!" : "Failed to save!";
            // After a successful save, Save stays off until the next change. After a failed save,
            // it stays on so the user can retry.
            m_cmdSave.Enabled = !bSuccess;
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

		#region Public Methods

		#endregion

		#region Member Variable Accessors

		#endregion

		#region Event Member Variable Accessors

		#endregion

		#region Event Handlers

		#endregion

		#region Event Raisers

		#endregion
    
		#region IDisposable Members

		#endregion

		#region ICloneable Members

		#endregion
        
		#region IComparable Members

		#endregion

		#region IEnumerable Members

		#endregion
    }

	#endregion
}

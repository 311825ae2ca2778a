/*
 * Edits the offline-sync settings held in SyncProxy.Instance.SyncConfig and writes them back
 * through SyncProxy. On Load the stored values are copied into the editors while _IsEnterFromEvent
 * mutes the change handlers. After that, every text edit or checkbox change goes through
 * _ValueChanged to _OnParameterChanged, which clears the result label and enables Save. It also
 * enables the settings group and the test button from the current input. Saving parses the port,
 * re-runs the connection test, and writes the values only if the test passed or offline mode is
 * unchecked.
 */
using DevExpress.XtraEditors;
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Forms;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    public partial class CtrlConfig : UserControl
    {
        /// <summary>
        /// While true, every change handler returns at once, so values written by code in
        /// _LoadParameters neither enable Save nor clear the result label.
        /// </summary>
        private bool _IsEnterFromEvent = false;

        public CtrlConfig()
        {
            // Must run before _InitializeComponent, because event wiring needs the
            // designer-created controls to exist.
            InitializeComponent();
            this._InitializeComponent();
            this._LoadDefaultConst();
        }

        /// <summary>
        /// 方法：設定控制項的預設狀態
        /// </summary>
        private void _LoadDefaultConst()
        {
            // Everything starts locked. On Load, _LoadParameters sets the group and test button
            // from the stored config, but Save stays off until an edit or a passing test.
            this.BtnTestConnection.Enabled = false;
            this.BtnSave.Enabled = false;
            this.LblResult.Text = string.Empty;
            this.SetPlan.Enabled = false;
        }

        /// <summary>
        /// 方法：初始化事件程序
        /// </summary>
        private void _InitializeComponent()
        {
            this.Load += this._PageLoad;
            this.BtnTestConnection.Click += _BtnTestConnection_Click;
            this.BtnSave.Click += this._BtnSave_Click;
            this.TxtDestIP.EditValueChanged += this._ValueChanged;
            this.TxtDestTcpPort.EditValueChanged += this._ValueChanged;
            this.TxtUsername.EditValueChanged += this._ValueChanged;
            this.TxtPassword.EditValueChanged += this._ValueChanged;
            this.ChkOfflineSystem.CheckedChanged += this._ChkOfflineSystem_CheckedChanged;
            this.ChkSyncAllUsers.CheckedChanged += this._ChkSyncAllUsers_CheckedChanged;
            this.ChkSyncUserLicenseTable.CheckedChanged += this._ChkSyncUserLicenseTable_CheckedChanged;
        }

        /// <summary>
        /// 事件處理：表單初始化
        /// </summary>
        private void _PageLoad(object sender, System.EventArgs e)
        {
            _LoadParameters();
            // 不要讓 ChkOfflineSystem 控制項獲得焦點（避開畫面初始化檢查勾選控制項）
            this.TxtDestIP.Focus();
        }

        /// <summary>
        /// 事件處理：專案參數程序—專案發生異動 > 將目前設定狀態改為儲存模式
        /// </summary>
        private void _ValueChanged(object sender, System.EventArgs e)
        {
            // Any real edit makes the last test result stale, so the label is cleared and Save is
            // reopened.
            if (this._IsEnterFromEvent) return;
            this._OnParameterChanged();
        }

        /// <summary>
        /// 事件處理：專案參數程序—測試連線按下 > 測試連線後，以驗證是否可成功連線到目標主機
        /// </summary>
        private void _BtnTestConnection_Click(object sender, EventArgs e)
        {
            this._TestConnection();
        }

        /// <summary>
        /// 事件處理：專案參數程序—儲存設定按下 > 將目前的驗證結果寫入到註冊機碼
        /// </summary>
        private void _BtnSave_Click(object sender, EventArgs e)
        {
            this._SaveConfig();
        }

        /// <summary>
        /// 事件處理：專案參數程序—同步使用者授權資料表勾選異動 > 將目前設定狀態改為儲存模式
        /// </summary>
        private void _ChkSyncUserLicenseTable_CheckedChanged(object sender, EventArgs e)
        {
            if (this._IsEnterFromEvent) return;
            _ValueChanged(sender, e);
        }

        /// <summary>
        /// 事件處理：專案參數程序—離線系統勾選異動 > 將目前設定狀態改為儲存模式
        /// </summary>
        private void _ChkOfflineSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (this._IsEnterFromEvent) return;
            this._ValueChanged(sender, e);
        }

        /// <summary>
        /// 事件處理：專案參數程序—同步所有使用者勾選異動 > 將目前設定狀態改為儲存模式
        /// </summary>
        private void _ChkSyncAllUsers_CheckedChanged(object sender, EventArgs e)
        {
            if (this._IsEnterFromEvent) return;
            this._ValueChanged(sender, e);
        }

        /// <summary>
        /// 方法：參數異動後更新控制項狀態並開放儲存
        /// </summary>
        private void _OnParameterChanged()
        {
            // Save opens on any change even without a test, because _SaveConfig tests again before
            // writing.
            this._SetControlState();
            this.BtnSave.Enabled = true;
        }

        /// <summary>
        /// 方法：更新控制項狀態
        /// </summary>
        private void _SetControlState()
        {
            this.LblResult.Text = string.Empty;
            this.SetPlan.Enabled = this.ChkOfflineSystem.Checked;
            // Only null or empty text blocks the button, so whitespace counts as filled. For
            // example, with offline checked and IP and port set but no username, the button stays
            // disabled.
            this.BtnTestConnection.Enabled = (this.ChkOfflineSystem.Checked == true)
                && (string.IsNullOrEmpty(this.TxtDestIP.Text) == false)
                && (string.IsNullOrEmpty(this.TxtDestTcpPort.Text) == false)
                && (string.IsNullOrEmpty(this.TxtUsername.Text) == false)
                && (string.IsNullOrEmpty(this.TxtPassword.Text) == false);
        }

        /// <summary>
        /// 方法：將暫存區的值寫入控制項
        /// </summary>
        private void _LoadParameters()
        {
            // The flag is reset in finally, so the handlers work again even if reading or
            // decrypting throws.
            this._IsEnterFromEvent = true;
            try
            {
                this.TxtDestIP.Text = SyncProxy.Instance.SyncConfig.DestServerIP;
                this.TxtDestTcpPort.Text = SyncProxy.Instance.SyncConfig.DestServerTcpPort.ToString();
                this.TxtUsername.Text = SyncProxy.Instance.SyncConfig.Username;
                #region 密碼解密
                string encrypt = SyncProxy.Instance.SyncConfig.Password;
                // A blank or whitespace stored password shows an empty box. Any other value is
                // decrypted before display.
                this.TxtPassword.Text = string.IsNullOrWhiteSpace(encrypt) ? "" : Encryption.DecryptRegistry(encrypt);
                #endregion

                // The chained assignment enables the group directly, because the CheckedChanged
                // handler is muted during loading.
                this.ChkOfflineSystem.Checked = this.SetPlan.Enabled = SyncProxy.Instance.SyncConfig.IsOfflineServer;
                this.ChkSyncAllUsers.Checked = SyncProxy.Instance.SyncConfig.IsSyncAllUsers;
                this.ChkSyncUserLicenseTable.Checked = SyncProxy.Instance.SyncConfig.IsSyncUserLicenseTable;                    
                    // Sets the test button from the loaded values. Save stays disabled because
                    // _OnParameterChanged is not called here.
                    this._SetControlState();
            }
            catch (Exception ex)
            {
                // Controls filled before the exception keep their values.
                _logger.LogError(ex, Lang.All.ProgramContentLoadFail);
                XtraMessageBox.Show(owner: this, text: Lang.All.ProgramContentLoadFail, caption: Lang.All.MessageBoxError, buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error);
            }
            finally
            {
                this._IsEnterFromEvent = false;
            }
        }

        /// <summary>
        /// 方法：測試連線後，以驗證是否可成功連線到目標主機
        /// </summary>
        private void _TestConnection()
        {            
            // The port is passed as raw text here. Only _SaveConfig parses it.
            if (SyncProxy.Instance.VerifyUser(
                this.TxtDestIP.Text,
                this.TxtDestTcpPort.Text,
                this.TxtUsername.Text,
                this.TxtPassword.Text,
                this.ChkSyncAllUsers.Checked))
            {
                // Save's enabled state doubles as the test result: _SaveConfig reads it right
                // after calling this method.
                this.BtnTestConnection.Enabled = false;
                this.BtnSave.Enabled = true;
                this.LblResult.Text = Lang.All.ConnectionVerifySuccess;
            }
            else
            {
                this.BtnTestConnection.Enabled = true;
                this.BtnSave.Enabled = false;
                this.LblResult.Text = Lang.All.ConnectionVerifyFail;
            }
        }

        /// <summary>
        /// 方法：將目前的驗證結果寫入到註冊機碼
        /// </summary>
        private void _SaveConfig()
        {
            int port;
            try
            {
                // Non-numeric, empty or out-of-range text, such as "80a", throws and aborts the
                // save with a message.
                port = Convert.ToInt32(this.TxtDestTcpPort.Text);
            }
            catch
            {
                this.LblResult.Text = Lang.All.DestServerTcpPortMustBeNumber;
                return;
            }
            this._TestConnection();
            // With offline checked, a failed test left Save disabled, so nothing is written. With
            // it unchecked, the result is ignored and the config is saved anyway.
            if (this.ChkOfflineSystem.Checked && !this.BtnSave.Enabled) return;

            bool success = SyncProxy.Instance.SaveConfig(
                this.TxtDestIP.Text,
                port,
                this.ChkSyncAllUsers.Checked,
                this.ChkSyncUserLicenseTable.Checked,
                this.ChkOfflineSystem.Checked,
                this.TxtUsername.Text,
                this.TxtPassword.Text);
            this.LblResult.Text = success ? Lang.All.BtnSaveFinish : Lang.All.BtnSaveFailed;
            // A successful save locks Save until the next change. A failed one leaves it enabled
            // for a retry.
            this.BtnSave.Enabled = !success;
        }

        private static readonly ILogger _logger = AppLogger.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);
    }
}

/*
 * Fronts the offline sync service through one shared instance, fed by a .NET Remoting proxy. Init
 * starts a background thread that registers two encrypted TCP channels and loads or creates
 * OfflineSync.xml in the service's install folder. That thread then gets a proxy to the local
 * service and starts a second thread that polls sync progress every two seconds. Text messages are
 * logged and raised through NewMessages, and progress through NewProgress. StartSync, StopSync and
 * SaveConfig depend on state that only InitInternal sets, namely the proxy, SyncConfig and
 * cfgfile.
 */
using System;
using System.IO;
using PELDEBEX.Utils.Common;
using PELDEBEX.Utils.Win32;
using System.Threading;
using Microsoft.Extensions.Logging;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    /// <summary>
    /// 逻辑:改造成单例模式，直接调用离线同步服务中的SyncProxy
    /// </summary>
    public class SyncProxy
    {
        /// <summary>
        /// Static, so one logger keyed by the declaring type is shared by the single instance.
        /// </summary>
        private static readonly ILogger _logger = AppLogger.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        private static SyncProxy _instance;

        Thread _initThread;
        Thread _progressThread;
        NewMessagesDelegate _newMessages;
        public static SyncProxy Instance =>
            _instance;
        /// <summary>
        /// The static constructor runs once per AppDomain before the type is first used, so
        /// Instance is never null.
        /// </summary>
        static SyncProxy()
        {
            _instance = new SyncProxy();
        }

        public event NewMessagesDelegate NewMessages
        {
            add { _newMessages += value; }
            remove { _newMessages -= value; }
        }

        /// <summary>
        /// Each message is logged at information level even with no subscribers, then the whole
        /// array goes to subscribers in one call.
        /// </summary>
        private void OnNewMessages(params string[] messages)
        {
            foreach (var item in messages)
            {
                _logger.LogInformation(item);
            }
            if (_newMessages != null)
                _newMessages(messages);
        }

        NewProgressDelegate _newProgress;
        public event NewProgressDelegate NewProgress
        {
            add { _newProgress += value; }
            remove { _newProgress -= value; }
        }

        /// <summary>
        /// Progress is only forwarded and never logged; with no subscribers the value is dropped.
        /// </summary>
        private void OnNewProgress(OfflineSyncProgress e)
        {
            if (_newProgress != null)
                _newProgress(e);
        }

        OfflineSyncConfig _syncConfig;
        public OfflineSyncConfig SyncConfig
        {
            get
            {
                return _syncConfig;
            }
            private set
            {
                _syncConfig = value;
            }
        }

        /// <summary>
        /// Raised from the init thread with null EventArgs, so handlers touching a UI have to
        /// marshal back themselves.
        /// </summary>
        public event EventHandler InitCompleted;

        /// <summary>
        /// Main init
        /// </summary>
        public void Init()
        {
            //放入线程中，防止阻塞
            this._initThread = new Thread(new ThreadStart(InitInternal));
            this._initThread.Name = "inti offline sync thread";
            // As a background thread it does not keep the process alive on exit.
            this._initThread.IsBackground = true;
            this._initThread.Start();
        }

        /// <summary>
        /// Stays null until InitInternal computes it; SaveConfig writes to this path.
        /// </summary>
        string cfgfile;

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitInternal()
        {
            try
            {
                PELDEBEX.ServerCluster.Channel.Encrypted.EncryptedClientChannel.RegisterEncryptedTcpChannel("EncryptedTCPToTool", 60000, 600000);
                PELDEBEX.ServerCluster.Channel.Encrypted.EncryptedClientChannel.RegisterEncryptedTcpChannel("EncryptedTCPToToolProxy", 60000, 600000);

                OnNewMessages("离线数据同步工具启动！");
                // The config file lives in the folder where the named Windows service is
                // installed.
                string filePath = new WindowsInstaller().GetWindowsServicePath("离线服-数据同步服务");
                cfgfile = Path.Combine(filePath, "OfflineSync.xml");
                if (File.Exists(cfgfile))
                {
                    try
                    {
                        // Saved settings are kept, but the entity and relation table lists are
                        // replaced with the embedded defaults. The table definitions therefore
                        // always follow the build.
                        SyncConfig = XmlDataClass.FromXmlFile<OfflineSyncConfig>(cfgfile);
                        OfflineSyncConfig cfgnew = XmlDataClass.FromXml<OfflineSyncConfig>(PELDEBEX.ServerCluster.Sync.Offline.Properties.Resources.OfflineSync);
                        SyncConfig.EntityTables = cfgnew.EntityTables;
                        SyncConfig.RelationTables = cfgnew.RelationTables;
                        OnNewMessages("加载离线数据同步配置成功！");
                    }
                    catch (Exception ex)
                    {
                        // If the file itself fails to parse, SyncConfig is still null and the
                        // block below overwrites the file with defaults. If only the resource step
                        // fails, the loaded file is kept without table lists.
                        OnNewMessages(ex.Message);
                    }
                }
                // Also covers a missing file, so after this block SyncConfig is set and the
                // defaults are written to disk.
                if (SyncConfig == null)
                {
                    SyncConfig = XmlDataClass.FromXml<OfflineSyncConfig>(PELDEBEX.ServerCluster.Sync.Offline.Properties.Resources.OfflineSync);
                    XmlDataClass.ToXmlFile(SyncConfig, cfgfile);
                    OnNewMessages("加载离线数据同步配置成功！");
                }

                //启动IOSyncProcessing中的SyncProxy
                _syncProcess = (IOfflineSyncProcess)Activator.GetObject(typeof(IOfflineSyncProcess), "tcp://localhost:60002/offlinesync/tcp/toolproxy");

                // Activator.GetObject only builds a proxy without contacting the endpoint, so an
                // unreachable service shows up later as exceptions in WatchProgress or StartSync.
                OnNewMessages("成功链接本地同步模块代理！");

                //开启线程，把同步服务中的進度詳情顯示在client中
                this._progressThread = new Thread(new ThreadStart(WatchProgress));
                this._progressThread.Name = "Getting offline sync log messages thread";
                this._progressThread.IsBackground = true;
                this._progressThread.Start();
            }
            catch (Exception ex)
            {
                OnNewMessages(ex.Message);
            }
            finally
            {
                // Raised in finally, so listeners learn init is over even when it failed and
                // _syncProcess is still null.
                if (InitCompleted != null)
                    InitCompleted(this, null);
            }

        }

        /// <summary>
        /// Runs until the process exits. Failed reads are only logged, not sent to NewMessages, and
        /// polling simply retries.
        /// </summary>
        private void WatchProgress()
        {
            while (true)
            {
                try
                {
                    OnNewProgress(_syncProcess.SyncProgress);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Error reading sync progress");
                }
                finally
                {
                    // Sleeping in finally throttles failed reads too, keeping the loop at one
                    // attempt per two seconds.
                    System.Threading.Thread.Sleep(2000);
                }
            }
        }

        public void StartSync()
        {
            try
            {
                // Before init sets the proxy this returns silently, with no message.
                if (_syncProcess != null)
                {
                    OnNewMessages("启动离线数据同步");
                    _syncProcess.StartSync();
                }
            }
            catch (Exception ex)
            {
                OnNewMessages(ex.Message);
            }
        }
        public void StopSync()
        {
            try
            {
                if (_syncProcess != null)
                {
                    OnNewMessages("暂停离线数据同步");
                    _syncProcess.StopSync();
                }
            }
            catch (Exception ex)
            {
                OnNewMessages(ex.Message);
            }
        }

        IOfflineSyncProcess _syncProcess;

        /// <summary>
        /// Builds a separate proxy to the given host and port on the same endpoint path as the
        /// local one. Any failure, including a bad address, returns false, the same as a rejected
        /// login.
        /// </summary>
        public bool VerifyUser(string ip, string port, string username, string password, bool isSyncAllUsers)
        {
            try
            {
                var svr = (IOfflineSyncProcess)Activator.GetObject(typeof(IOfflineSyncProcess),
                   "tcp://" + ip + ":" + port + "/offlinesync/tcp/toolproxy");
                return svr.VerifyUser(username, password, isSyncAllUsers);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error verifying user");
                return false;
            }
        }

        /// <summary>
        /// Requires Init to have loaded SyncConfig; before that the null access is caught and false
        /// is returned. The whole config is written, including the table lists.
        /// </summary>
        public bool SaveConfig(string serverIp, int serverSyncPort, bool isSyncAllUsers, bool isSyncUserLicense, bool isEnabled, string username, string password)
        {
            try
            {
                SyncConfig.IsSyncAllUsers = isSyncAllUsers;
                SyncConfig.IsSyncUserLicenseTable = isSyncUserLicense;
                SyncConfig.DestServerIP = serverIp;
                SyncConfig.DestServerTcpPort = serverSyncPort;
                SyncConfig.Username = username;
                // The password is stored only after passing through Encryption.EncryptRegistry.
                SyncConfig.Password = Encryption.EncryptRegistry(password);
                SyncConfig.IsOfflineServer = isEnabled;

                // If this write fails, the in-memory changes above remain even though false is
                // returned.
                XmlDataClass.ToXmlFile(SyncConfig, cfgfile);

                return true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error saving config");
                return false;
            }
        }
    }


}

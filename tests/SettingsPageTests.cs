using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PELDEBEX.Utils.Common;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool.Tests
{
    [Collection("tool")]
    public class SettingsPageTests
    {
        private readonly ToolFixture _tool;

        public SettingsPageTests(ToolFixture tool)
        {
            _tool = tool;
            // xUnit builds the class afresh for each test, so every test starts on the settings
            // page.
            _tool.Click("cbtSetting");
        }

        private string ConfigFile => Path.Combine(_tool.ServiceFolder, "OfflineSync.xml");

        private string Result => _tool.Ui(() => _tool.Find<Control>("LblResult").Text);

        private void Enter(string ip, string port, string password) => _tool.Ui(() =>
        {
            _tool.Find<CheckBox>("ChkOfflineSystem").Checked = true;
            _tool.Find<Control>("TxtDestIP").Text = ip;
            _tool.Find<Control>("TxtDestTcpPort").Text = port;
            _tool.Find<Control>("TxtUsername").Text = ToolFixture.User;
            _tool.Find<Control>("TxtPassword").Text = password;
        });

        [Fact]
        public void TestConnection_AcceptsTheServiceAccountOnly()
        {
            Enter("127.0.0.1", "60002", "wrong");
            Assert.True(_tool.Ui(() => _tool.Find<Control>("BtnTestConnection").Enabled && _tool.Find<Control>("BtnSave").Enabled));

            _tool.Click("BtnTestConnection");
            Assert.Equal(Lang.All.ConnectionVerifyFail, Result);

            _tool.Ui(() => _tool.Find<Control>("TxtPassword").Text = ToolFixture.Password);
            _tool.Click("BtnTestConnection");
            Assert.Equal(Lang.All.ConnectionVerifySuccess, Result);
        }

        [Fact]
        public void Save_WritesTheSettingsWithTheEncryptedPassword_AndARestartedToolLoadsThem()
        {
            Enter("127.0.0.1", "60002", ToolFixture.Password);

            _tool.Click("BtnSave");

            Assert.Equal(Lang.All.BtnSaveFinish, Result);
            var saved = XmlDataClass.FromXmlFile<OfflineSyncConfig>(ConfigFile);
            Assert.Equal(("127.0.0.1", 60002, ToolFixture.User, true), (saved.DestServerIP, saved.DestServerTcpPort, saved.Username, saved.IsOfflineServer));
            Assert.NotEqual(ToolFixture.Password, saved.Password);
            // The file holds the encrypted text, which decrypts back to the password.
            Assert.Equal(ToolFixture.Password, Encryption.DecryptRegistry(saved.Password));
            // under this machine's data protection key, not a key that every copy of the program holds
            Assert.Equal(ToolFixture.Password, Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved.Password), null, DataProtectionScope.LocalMachine)));
            var restarted = RestartedTool.Load();
            // The restarted tool keeps the password as it is stored, encrypted, not decrypted.
            Assert.Equal(new[] { "127.0.0.1", "60002", ToolFixture.User, saved.Password }, restarted.Take(4));
        }

        [Fact]
        public void Save_WithAPortThatIsNotANumber_SavesNothing()
        {
            // A save that must not happen is checked by comparing the whole file before and after.
            var before = File.ReadAllText(ConfigFile);
            Enter("127.0.0.1", "600x2", ToolFixture.Password);

            _tool.Click("BtnSave");

            Assert.Equal(Lang.All.DestServerTcpPortMustBeNumber, Result);
            Assert.Equal(before, File.ReadAllText(ConfigFile));
        }

        [Fact]
        public void Save_WithAnAccountTheServerRefuses_KeepsTheFailure_AndSavesNothing()
        {
            var before = File.ReadAllText(ConfigFile);
            Enter("127.0.0.1", "60002", "wrong");

            _tool.Click("BtnSave");

            // The label still shows the failed check, not a save message.
            Assert.Equal(Lang.All.ConnectionVerifyFail, Result);
            Assert.Equal(before, File.ReadAllText(ConfigFile));
        }

        [Fact]
        public void LoadedConfig_TakesTheDefaultTables()
        {
            var before = File.ReadAllText(ConfigFile);
            var saved = XmlDataClass.FromXmlFile<OfflineSyncConfig>(ConfigFile);
            saved.DestServerIP = "localhost";
            // A table list other than the default, which loading must replace.
            saved.EntityTables = new System.Collections.Generic.List<string> { "Obsolete" };
            XmlDataClass.ToXmlFile(saved, ConfigFile);
            try
            {
                var restarted = RestartedTool.Load();

                Assert.Equal("localhost", restarted[0]);
                // The default entity tables, joined by spaces in InitSyncProxy.
                Assert.Equal("Manufacturer ProductCategory Product Manual User", restarted[4]);
            }
            finally
            {
                // Put the file back even when an assertion fails, so later tests read the same
                // settings.
                File.WriteAllText(ConfigFile, before);
            }
        }
    }

    /// <summary>
    /// SyncProxy as a newly started tool has it: initialized in an application domain of its own.
    /// </summary>
    public class RestartedTool : MarshalByRefObject
    {
        public static string[] Load()
        {
            // A domain of its own gives a fresh SyncProxy.Instance, not the one the running tool
            // holds. The same setup makes assemblies and config resolve as in this domain.
            var domain = AppDomain.CreateDomain("restarted tool", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // RestartedTool derives from MarshalByRefObject, so InitSyncProxy runs in the new
                // domain and only the string array comes back.
                return ((RestartedTool)domain.CreateInstanceAndUnwrap(typeof(RestartedTool).Assembly.FullName, typeof(RestartedTool).FullName)).InitSyncProxy();
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        public string[] InitSyncProxy()
        {
            var done = new ManualResetEvent(false);
            // Subscribed before Init so that a completion raised during Init is not missed.
            SyncProxy.Instance.InitCompleted += (sender, e) => done.Set();
            SyncProxy.Instance.Init();
            done.WaitOne(20000);
            var config = SyncProxy.Instance.SyncConfig;
            // Tests read these by position: IP, port, user, stored password, entity tables.
            return new[] { config.DestServerIP, config.DestServerTcpPort.ToString(), config.Username, config.Password, string.Join(" ", config.EntityTables) };
        }
    }
}

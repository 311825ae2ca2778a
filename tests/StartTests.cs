using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PELDEBEX.Utils.Common;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool.Tests
{
    [Collection("tool")]
    public class StartTests
    {
        private readonly ToolFixture _tool;

        public StartTests(ToolFixture tool) => _tool = tool;

        [Fact]
        public void Start_OpensOnLogsConnectsAndWritesDefaultConfig()
        {
            Assert.Equal("Offline Product Data Sync", _tool.Ui(() => _tool.Form.Text));
            Assert.IsType<CtrlLog>(_tool.StartPage);
            Assert.True(_tool.Ui(() => _tool.Find<Control>("cbtSetting").Enabled && _tool.Find<Control>("cbtSchedule").Enabled));

            var config = XmlDataClass.FromXmlFile<OfflineSyncConfig>(Path.Combine(_tool.ServiceFolder, "OfflineSync.xml"));
            Assert.Contains("Product", config.EntityTables);
            Assert.NotEmpty(config.RelationTables);
        }

        [Fact]
        public void Exit_ClosesTheWindow()
        {
            FrmMain form = null;
            var ui = new Thread(() => Application.Run(form = new FrmMain()));
            ui.Start();
            _tool.WaitFor(() => form != null && form.IsHandleCreated, false);

            form.Invoke(new MethodInvoker(() => form.Controls.Find("btnExit", true).OfType<Button>().First().PerformClick()));

            Assert.True(ui.Join(10000));
            Assert.True(form.IsDisposed);
        }
    }
}

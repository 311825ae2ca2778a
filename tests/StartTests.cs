/*
 * Checks start-up behaviour: the window title, the page it opens on, the navigation buttons
 * enabled once it has connected, and the default OfflineSync.xml written to the service folder. It
 * also checks that the exit button ends the message loop of a separately run form, and that a
 * second copy of the program exits while the first is running.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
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
            // A separate FrmMain on its own thread with its own message loop, so that closing it
            // leaves the fixture's window alone.
            var ui = new Thread(() => Application.Run(form = new FrmMain()));
            ui.Start();
            // Invoke needs a window handle, so the test waits until the handle exists before
            // clicking.
            _tool.WaitFor(() => form != null && form.IsHandleCreated, false);

            form.Invoke(new MethodInvoker(() => form.Controls.Find("btnExit", true).OfType<Button>().First().PerformClick()));

            // Join returning within ten seconds shows that Application.Run has returned, meaning
            // the exit button ended the message loop.
            Assert.True(ui.Join(10000));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SecondStart_ExitsWhileOneRuns()
        {
            // the check at start looks for the program's process name: mono runs under it from a copy named so
            var runtime = Path.Combine(_tool.ServiceFolder, "Sync.Offline.Tool");
            File.Copy(Process.GetCurrentProcess().MainModule.FileName, runtime, true);
            var firstLog = new StringBuilder();
            var first = StartProgram(runtime, firstLog);
            try
            {
                _tool.WaitFor(() => Read(firstLog).Contains("Application start"), false);

                var secondLog = new StringBuilder();
                var second = StartProgram(runtime, secondLog);
                Assert.True(second.WaitForExit(10000));
                // With output redirected, the parameterless WaitForExit also waits until every
                // output line has been delivered, so the log checked below is complete.
                second.WaitForExit();
                Assert.Equal(0, second.ExitCode);
                // The second copy must exit with code 0 before it writes "Application start",
                // while the first copy keeps running.
                Assert.DoesNotContain("Application start", Read(secondLog));
                Assert.False(first.HasExited);
            }
            finally
            {
                first.Kill();
                first.WaitForExit();
            }
        }

        private static Process StartProgram(string runtime, StringBuilder log)
        {
            var program = Process.Start(new ProcessStartInfo(runtime, "Sync.Offline.Tool.exe")
            {
                WorkingDirectory = Path.GetDirectoryName(runtime),
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // OutputDataReceived runs on a thread-pool thread, so each append and each Read lock
            // the builder; the null Data at end of stream adds only an empty line.
            program.OutputDataReceived += (sender, e) => { lock (log) log.AppendLine(e.Data); };
            program.BeginOutputReadLine();
            return program;
        }

        private static string Read(StringBuilder log)
        {
            lock (log) return log.ToString();
        }
    }
}

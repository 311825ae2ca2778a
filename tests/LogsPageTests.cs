/*
 * Checks that the log page lists exactly the .log files that the sync service writes to its
 * Sync\Server\log folder, and leaves out other files kept there.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool.Tests
{
    [Collection("tool")]
    public class LogsPageTests
    {
        private readonly ToolFixture _tool;

        public LogsPageTests(ToolFixture tool) => _tool = tool;

        [Fact]
        public void Logs_ListsTheLogFilesTheServiceWrote()
        {
            var folder = Path.GetFullPath(Path.Combine(_tool.ServiceFolder, "Sync\\Server", "log"));
            // Every message the service writes, including the start message that StartSync writes
            // before it returns, is appended to a dated .log file. Stopping at once ends the run
            // at its first step, so the service is idle again for the next test.
            SyncProxy.Instance.StartSync();
            SyncProxy.Instance.StopSync();
            _tool.WaitFor(() => Directory.GetFiles(folder, "*.log").Any(), false);
            // A file without the .log extension, so that the assertion shows the listing filters
            // by extension.
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a log");
            // The log page is the start page, so the test switches to the status page and back to
            // open the log page again now that the files exist.
            _tool.Click("cbtStatus");

            _tool.Click("cbtLog");

            var listed = _tool.Ui(() => _tool.Find<Control>("fileView").Controls.OfType<ListView>().First().Items.Cast<ListViewItem>().Select(item => item.Text).ToArray());
            Assert.Equal(Directory.GetFiles(folder, "*.log").Select(Path.GetFileName).OrderBy(name => name), listed.OrderBy(name => name));
        }
    }
}

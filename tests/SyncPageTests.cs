/*
 * Drives the status page of the running tool against the sync service. The constructor opens the
 * page and waits until a sync can be started, so each test begins with the service idle. The tests
 * check a full run and its summary, a stopped run, the hundred-line limit of the history, and that
 * a page that has been closed does not break later proxy calls.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool.Tests
{
    [Collection("tool")]
    public class SyncPageTests
    {
        private readonly ToolFixture _tool;

        public SyncPageTests(ToolFixture tool)
        {
            _tool = tool;
            _tool.Click("cbtStatus");
            // xUnit builds a new instance for each test, so this wait runs before every test and
            // lets a run left over from an earlier test finish first.
            _tool.WaitFor(() => _tool.Find<Control>("_startSync").Enabled);
        }

        private string History => _tool.Ui(() => _tool.Find<Control>("_outputHistory").Text);

        [Fact]
        public void StartSync_RunsThroughTheTablesAndShowsTheSummary()
        {
            _tool.Click("_startSync");

            // The service takes one second per table and then updates the progress, so the
            // progress text appears while the run is still going and only Stop is enabled.
            _tool.WaitFor(() => _tool.Find<Control>("_lblProgressText").Visible);
            Assert.Contains("個完了，経過時間：", _tool.Ui(() => _tool.Find<Control>("_lblProgressText").Text));
            Assert.True(_tool.Ui(() => _tool.Find<Control>("_stopSync").Enabled && !_tool.Find<Control>("_startSync").Enabled));
            _tool.WaitFor(() => _tool.Find<Control>("_lblSummary").Visible);
            // The default config lists eight tables in total, entity tables plus relation tables,
            // and the service sets Total to that count.
            Assert.Contains("8 個の要素を同期完了", _tool.Ui(() => _tool.Find<Control>("_lblSummary").Text));
            // Each history line starts with a clock time, followed by the message the service
            // wrote for that table.
            Assert.Matches(@"\d{1,2}:\d\d:\d\d.* 同步数据表 Product 完成", History);
            _tool.WaitFor(() => _tool.Find<Control>("_startSync").Enabled && !_tool.Find<Control>("_stopSync").Enabled);

            _tool.Ui(() => ToolFixture.RaiseClick(_tool.Find<Control>("_clearHistory")));
            Assert.Equal("", History);
        }

        [Fact]
        public void StopSync_InterruptsTheRun()
        {
            _tool.Click("_startSync");
            _tool.WaitFor(() => _tool.Find<Control>("_stopSync").Enabled);

            _tool.Click("_stopSync");

            _tool.WaitFor(() => _tool.Find<Control>("_startSync").Enabled);
            Assert.Contains("同步已停止", History);
            // A stopped run ends with Done false, and the summary stays hidden in that case.
            Assert.False(_tool.Ui(() => _tool.Find<Control>("_lblSummary").Visible));
        }

        [Fact]
        public void History_KeepsAtMostAHundredLines()
        {
            var messages = Enumerable.Range(1, 150).Select(i => "message " + i).ToArray();
            // UpdateLog is private, so it is invoked through reflection with an array of 150
            // messages, as though they came from one progress read.
            var updateLog = typeof(CtrlStatus).GetMethod("UpdateLog", BindingFlags.Instance | BindingFlags.NonPublic);

            _tool.Ui(() => updateLog.Invoke(_tool.Find<CtrlStatus>("CtrlStatus"), new object[] { messages }));

            var lines = History.Split('\n').Where(line => line.Trim().Length > 0).ToList();
            // Older lines are dropped first, so at most a hundred remain and the last one is the
            // newest message.
            Assert.InRange(lines.Count, 1, 100);
            Assert.EndsWith("message 150", lines.Last().TrimEnd());

            // Clear starts the count again: a hundred new lines all stay
            _tool.Ui(() => ToolFixture.RaiseClick(_tool.Find<Control>("_clearHistory")));
            _tool.Ui(() => updateLog.Invoke(_tool.Find<CtrlStatus>("CtrlStatus"), new object[] { messages.Take(100).ToArray() }));
            // Exactly a hundred lines after clearing shows that cleared lines no longer count
            // toward the limit.
            Assert.Equal(100, History.Split('\n').Count(line => line.Trim().Length > 0));
        }

        [Fact]
        public void AClosedSyncPage_NoLongerTakesTheMessages()
        {
            _tool.Ui(() =>
            {
                // The page is shown and then disposed together with its window before the proxy
                // call below.
                using (var window = new Form())
                {
                    window.Controls.Add(new CtrlStatus());
                    window.Show();
                }
            });

            // A page that has already been disposed must not make a later call through SyncProxy
            // throw.
            Assert.Null(Record.Exception(() => SyncProxy.Instance.StopSync()));
        }
    }
}

/*
 * Drives the schedule page of the running tool against the sync service's schedule DAO. The tests
 * check that a saved schedule reaches the service, that the page reloads it after unsaved edits,
 * that choosing None removes it, and that the page reports a missing service and disables itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PELDEBEX.Library.Schedule;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool.Tests
{
    [Collection("tool")]
    public class SchedulePageTests
    {
        private readonly ToolFixture _tool;

        public SchedulePageTests(ToolFixture tool) => _tool = tool;

        /// <summary>
        /// Connects to the URL where the service marshals its schedule DAO. Activator.GetObject
        /// only builds a proxy, so nothing connects until a method is called on it.
        /// </summary>
        private static IOfflineSyncScheduleDao Dao =>
            (IOfflineSyncScheduleDao)Activator.GetObject(typeof(IOfflineSyncScheduleDao), "tcp://localhost:60002/Offline.Sync.OfflineSyncScheduleDao");

        private void OpenPage()
        {
            // Leaving for the log page first makes the schedule page open anew, even when it is
            // already the current page.
            _tool.Click("cbtLog");
            _tool.Click("cbtSchedule");
        }

        /// <summary>
        /// Relies on the radio group holding one radio button per ScheduleType, in enum order, so
        /// that the enum value doubles as the control index.
        /// </summary>
        private void ChooseType(ScheduleType type) => _tool.Ui(() => ((RadioButton)_tool.Find<Control>("_rgType").Controls[(int)type]).PerformClick());

        private string Save()
        {
            // The click is posted instead of awaited because it shows a message box;
            // CloseMessageBox then closes that box and returns its text.
            _tool.Post(() => _tool.Find<Button>("_btnSave").PerformClick());
            return _tool.CloseMessageBox();
        }

        private string SelectedTab => _tool.Find<TabControl>("tabControl").SelectedTab.Name;

        [Fact]
        public void Save_AddsTheChosenScheduleToTheService_ShowsItAgain_AndDeletesItWithTheFirstItem()
        {
            OpenPage();
            ChooseType(ScheduleType.Weekly);
            Assert.True(_tool.Ui(() => _tool.Find<Control>("_panelConfig").Enabled && SelectedTab == "tabWeekly"));
            _tool.Ui(() =>
            {
                _tool.Find<CheckBox>("CheckBoxEditWeeklyMon").Checked = _tool.Find<CheckBox>("CheckBoxEditWeeklyFriday").Checked = true;
                _tool.Find<DevExpress.XtraEditors.TimeEdit>("WeeklyTimeEdit").EditValue = DateTime.Today.AddHours(8.5);
            });

            Assert.Contains("OperationSuccess", Save());

            var weekly = Assert.IsType<WeeklySchedule>(Assert.Single(Dao.LoadAll()).Schedule);
            Assert.Equal(new[] { DayOfWeek.Monday, DayOfWeek.Friday }, weekly.DayOfWeeks);
            Assert.Equal((8, 30), (weekly.Time.Hour, weekly.Time.Minute));

            // These edits are never saved, so reopening the page must show the stored weekly
            // schedule with Monday ticked again.
            _tool.Ui(() => _tool.Find<CheckBox>("CheckBoxEditWeeklyMon").Checked = false);
            ChooseType(ScheduleType.Daily);
            OpenPage();
            Assert.Equal((int)ScheduleType.Weekly, _tool.Ui(() => ((DevExpress.XtraEditors.RadioGroup)_tool.Find<Control>("_rgType")).SelectedIndex));
            Assert.True(_tool.Ui(() => SelectedTab == "tabWeekly" && _tool.Find<CheckBox>("CheckBoxEditWeeklyMon").Checked));

            ChooseType(ScheduleType.None);
            Assert.False(_tool.Ui(() => _tool.Find<Control>("_panelConfig").Enabled));
            // The message text is not checked here; the empty DAO afterwards shows that saving
            // None removed the task.
            Save();
            Assert.Empty(Dao.LoadAll());
        }

        [Fact]
        public void Open_WithTheServiceStopped_ShowsTheConnectFailure_AndDisablesThePage()
        {
            // Both steps must fail while the service is down, so a page that cannot reach the
            // service shows a message and is then disabled.
            _tool.WithoutService(() =>
            {
                _tool.Click("cbtLog");
                _tool.Post(() => _tool.Find<Button>("cbtSchedule").PerformClick());

                Assert.Contains("ConnectServerFail", _tool.CloseMessageBox());
                // the program adds the page only once the box has returned
                _tool.WaitFor(() => _tool.Form.Controls.Find("CtrlSchedule", true).Any());
                Assert.False(_tool.Ui(() => _tool.Find<Control>("CtrlSchedule").Enabled));
            });
        }
    }
}

/*
 * Exercises CtrlScheduleConfig on its own. Each LoadData call either picks a schedule type or
 * loads a saved schedule, and the Schedule property then builds a schedule of that type from the
 * matching tab's editors. Both tests run their steps through _tool.Ui and find the editors by
 * their designer names, as written.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Library.Schedule;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool.Tests
{
    [Collection("tool")]
    public class ScheduleConfigTests
    {
        private readonly ToolFixture _tool;

        public ScheduleConfigTests(ToolFixture tool) => _tool = tool;

        /// <summary>
        /// Searches nested controls as well; First throws InvalidOperationException when no control
        /// has the name.
        /// </summary>
        private static T Find<T>(Control config, string name) where T : Control => (T)config.Controls.Find(name, true).First();

        private static void Tick(Control config, params string[] names)
        {
            foreach (var name in names)
                Find<CheckBox>(config, name).Checked = true;
        }

        [Fact]
        public void Schedule_IsBuiltFromTheChosenTab()
        {
            _tool.Ui(() =>
            {
                var config = new CtrlScheduleConfig();
                // 6.25 hours after midnight is 06:15:00, which the assertion below reads back as
                // (6, 15, 0).
                var time = DateTime.Today.AddHours(6.25);

                config.LoadData(ScheduleType.Daily);
                Find<TimeEdit>(config, "DailyTimeEdit").EditValue = time;
                var daily = Assert.IsType<DailySchedule>(config.Schedule);
                Assert.Equal((6, 15, 0), (daily.Time.Hour, daily.Time.Minute, daily.Time.Second));

                config.LoadData(ScheduleType.Weekly);
                Tick(config, "CheckBoxEditWeeklySun", "CheckBoxEditWeeklyWed");
                // Sunday is ticked before Wednesday, yet Wednesday comes first, so the order of
                // DayOfWeeks does not follow the order of the clicks.
                Assert.Equal(new[] { DayOfWeek.Wednesday, DayOfWeek.Sunday }, Assert.IsType<WeeklySchedule>(config.Schedule).DayOfWeeks);

                config.LoadData(ScheduleType.Monthly);
                // Box names are spelled as the designer declares them; ticking days 1, 2 and 31
                // must give exactly those days, in ascending order.
                Tick(config, "CheckBoxEditMonthly1NUmber", "CheckBoxEditMonthly2Numbers", "CheckBoxEditMonthly31Number");
                Assert.Equal(new[] { 1, 2, 31 }, Assert.IsType<MonthlySchedule>(config.Schedule).Days);

                config.LoadData(ScheduleType.Yearly);
                Find<DateEdit>(config, "YearlyEdit2").DateTime = new DateTime(2027, 3, 1);
                Find<DateEdit>(config, "YearlyEdit4").DateTime = new DateTime(2027, 9, 15);
                // Only the second and fourth date editors are set, and Dates holds just those two
                // values, so editors left unset contribute nothing.
                Assert.Equal(new[] { new DateTime(2027, 3, 1), new DateTime(2027, 9, 15) }, Assert.IsType<YearlySchedule>(config.Schedule).Dates);

                config.LoadData(ScheduleType.None);
                // The None type produces no schedule at all rather than an empty one.
                Assert.Null(config.Schedule);
            });
        }

        [Fact]
        public void LoadData_PutsASavedScheduleBackIntoItsTab()
        {
            _tool.Ui(() =>
            {
                var config = new CtrlScheduleConfig();
                var tabs = Find<TabControl>(config, "tabControl");

                config.LoadData(new MonthlySchedule(new Time(22, 5, 0), new[] { 5, 20 }));
                Assert.Equal("tabMonthly", tabs.SelectedTab.Name);
                Assert.Equal(22, ((DateTime)Find<TimeEdit>(config, "MonthlyTimeEdit").EditValue).Hour);
                // Names are sorted before they are compared, and "20" sorts before "5" because '2'
                // precedes '5', which is why the expected order is 20 and then 5.
                Assert.Equal(new[] { "CheckBoxEditMonthly20Number", "CheckBoxEditMonthly5Number" },
                    Find<Control>(config, "tabMonthly").Controls.OfType<CheckBox>().Where(box => box.Checked).Select(box => box.Name).OrderBy(name => name));

                config.LoadData(new YearlySchedule(new Time(7, 0, 0), new[] { new DateTime(2027, 12, 24) }));
                Assert.Equal("tabYearly", tabs.SelectedTab.Name);
                Assert.Equal(new DateTime(2027, 12, 24), Find<DateEdit>(config, "YearlyEdit1").DateTime);
                // A schedule with one date fills the first editor and leaves the second at
                // DateTime.MinValue.
                Assert.Equal(DateTime.MinValue, Find<DateEdit>(config, "YearlyEdit2").DateTime);
            });
        }
    }
}

/*
 * Provides an editor for one schedule, built on a tab control whose headers are hidden, so only
 * code can switch between the daily, weekly, monthly and yearly pages. LoadData moves data from a
 * schedule into the editors: it picks the page, fills the page's controls and enables or disables
 * the tab control. The Schedule getter goes the other way: it reads the controls of whichever page
 * is selected and builds the matching schedule object. The tab control's SelectedTabPage and
 * Enabled flag are the only state the two sides share. Enabled is the "a schedule exists" flag, so
 * a disabled control makes the getter return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELDEBEX.Library.Schedule;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    public partial class CtrlScheduleConfig : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Used by the designer's Dispose override, which disposes it only when it is not null; the
        /// designer code never assigns it.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// SelectedTabPage holds the schedule type, and Enabled marks whether any schedule is
        /// configured at all; both the getter and LoadData depend on these two properties.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabDaily;
        private DevExpress.XtraTab.XtraTabPage tabWeekly;
        private DevExpress.XtraTab.XtraTabPage tabMonthly;
        private System.Windows.Forms.Label DailyTime;
        /// <summary>
        /// Only the hour, minute and second of this editor's DateTime are used; the date part is
        /// ignored when reading and is set to today when loading.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit DailyTimeEdit;
        private System.Windows.Forms.Label lblTabMonthly;
        private System.Windows.Forms.Label lblTabWeekly;
        private System.Windows.Forms.Label WeeklyTime;
        private DevExpress.XtraEditors.TimeEdit WeeklyTimeEdit;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditWeeklyTue;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditWeeklyWed;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditWeeklyThu;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditWeeklyFriday;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditWeeklySat;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditWeeklySun;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditWeeklyMon;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly13Number;
        private System.Windows.Forms.Label MonthlyDate;
        private System.Windows.Forms.Label MonthlyTime;
        private DevExpress.XtraEditors.TimeEdit MonthlyTimeEdit;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly15Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly16Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly20Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly17Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly19Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly18Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly10Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly8Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly9Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly6Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly7Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly4Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly5Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly14Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly2Numbers;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly3Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly11Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly12Number;
        /// <summary>
        /// Every monthly check box stands for the day number in its name, so the getter and
        /// LoadData must agree on the same number for each box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly1NUmber;
        private DevExpress.XtraTab.XtraTabPage tabYearly;
        /// <summary>
        /// The designer captions this box "LastDay", and the code maps it to the value 32, one past
        /// the numbered days 1 to 31.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly32Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly31Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly30Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly29Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly28Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly22Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly23Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly27Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly24Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly26Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly25Number;
        private DevExpress.XtraEditors.CheckEdit CheckBoxEditMonthly21Number;
        private System.Windows.Forms.Label lblTabYearly;
        private System.Windows.Forms.Label YearlyTime;
        /// <summary>
        /// Holds the time of day for the yearly page; it is separate from the five date editors
        /// below, whose own time parts are passed through unchanged.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit YealyTimeEdit;
        private System.Windows.Forms.Label YearlyDate;
        /// <summary>
        /// The five date editors are fixed slots, and DateTime.MinValue in a slot means it is
        /// empty, both when LoadData clears it and when the getter skips it.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit YearlyEdit1;
        private DevExpress.XtraEditors.DateEdit YearlyEdit5;
        private DevExpress.XtraEditors.DateEdit YearlyEdit4;
        private DevExpress.XtraEditors.DateEdit YearlyEdit3;
        private DevExpress.XtraEditors.DateEdit YearlyEdit2;

        /// <summary>
        /// After construction the designer has selected the daily page and left the tab control
        /// enabled, so until LoadData is called, reading Schedule yields a daily schedule at the
        /// editor's preset time of midnight.
        /// </summary>
        public CtrlScheduleConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取计划配置
        /// </summary>
        public ISchedule Schedule
        {
            // Builds a new schedule object on each read, taken from the current page's controls.
            // Editing controls afterwards never changes an object that was already returned.
            get
            {
                // A disabled control means LoadData received null, None or an unhandled type, so
                // no schedule is reported even though the controls still hold values.
                if (!tabControl.Enabled)
                {
                    return null;
                }

                // Pages are compared by reference against the four designer-created tab pages; the
                // first match decides the schedule type.
                if (tabControl.SelectedTabPage == tabDaily)
                {
                    // The unboxing cast needs EditValue to hold a DateTime, which the designer
                    // seeds; a null EditValue would throw here instead of producing a schedule.
                    DateTime dailyTime = (DateTime)this.DailyTimeEdit.EditValue;
                    // Seconds are carried even though the editor may not show them; for example,
                    // an edit value of 08:30:00 becomes Time(8, 30, 0).
                    return new DailySchedule(new PELDEBEX.Library.Schedule.Time(dailyTime.Hour, dailyTime.Minute, dailyTime.Second));
                }
                else if (tabControl.SelectedTabPage == tabWeekly)
                {
                    DateTime weeklyTime = (DateTime)this.WeeklyTimeEdit.EditValue;
                    // Days are added Monday through Sunday, whatever the order on screen. When no
                    // box is checked, an empty list is passed and the schedule type accepts or
                    // rejects it.
                    IList<DayOfWeek> days = new List<DayOfWeek>();
                    if (this.CheckBoxEditWeeklyMon.Checked)
                    {
                        days.Add(DayOfWeek.Monday);
                    }
                    if (this.CheckBoxEditWeeklyTue.Checked)
                    {
                        days.Add(DayOfWeek.Tuesday);
                    }
                    if (this.CheckBoxEditWeeklyWed.Checked)
                    {
                        days.Add(DayOfWeek.Wednesday);
                    }
                    if (this.CheckBoxEditWeeklyThu.Checked)
                    {
                        days.Add(DayOfWeek.Thursday);
                    }
                    if (this.CheckBoxEditWeeklyFriday.Checked)
                    {
                        days.Add(DayOfWeek.Friday);
                    }
                    if (this.CheckBoxEditWeeklySat.Checked)
                    {
                        days.Add(DayOfWeek.Saturday);
                    }
                    if (this.CheckBoxEditWeeklySun.Checked)
                    {
                        days.Add(DayOfWeek.Sunday);
                    }
                    // The list is passed as built, with no check that at least one day was chosen.
                    return new WeeklySchedule(new PELDEBEX.Library.Schedule.Time(weeklyTime.Hour, weeklyTime.Minute, weeklyTime.Second), days);
                }
                else if (tabControl.SelectedTabPage == tabMonthly)
                {
                    DateTime monthlyTime = (DateTime)this.MonthlyTimeEdit.EditValue;
                    // Day numbers are collected in ascending order. For example, boxes 1, 15 and
                    // LastDay checked give the list [1, 15, 32].
                    IList<int> monthlys = new List<int>();
                    if (this.CheckBoxEditMonthly1NUmber.Checked)
                    {
                        monthlys.Add(1);
                    }
                    if (this.CheckBoxEditMonthly2Numbers.Checked)
                    {
                        monthlys.Add(2);
                    }
                    if (this.CheckBoxEditMonthly3Number.Checked)
                    {
                        monthlys.Add(3);
                    }
                    if (this.CheckBoxEditMonthly4Number.Checked)
                    {
                        monthlys.Add(4);
                    }
                    if (this.CheckBoxEditMonthly5Number.Checked)
                    {
                        monthlys.Add(5);
                    }
                    if (this.CheckBoxEditMonthly6Number.Checked)
                    {
                        monthlys.Add(6);
                    }
                    if (this.CheckBoxEditMonthly7Number.Checked)
                    {
                        monthlys.Add(7);
                    }
                    if (this.CheckBoxEditMonthly8Number.Checked)
                    {
                        monthlys.Add(8);
                    }
                    if (this.CheckBoxEditMonthly9Number.Checked)
                    {
                        monthlys.Add(9);
                    }
                    if (this.CheckBoxEditMonthly10Number.Checked)
                    {
                        monthlys.Add(10);
                    }
                    if (this.CheckBoxEditMonthly11Number.Checked)
                    {
                        monthlys.Add(11);
                    }
                    if (this.CheckBoxEditMonthly12Number.Checked)
                    {
                        monthlys.Add(12);
                    }
                    if (this.CheckBoxEditMonthly13Number.Checked)
                    {
                        monthlys.Add(13);
                    }
                    if (this.CheckBoxEditMonthly14Number.Checked)
                    {
                        monthlys.Add(14);
                    }
                    if (this.CheckBoxEditMonthly15Number.Checked)
                    {
                        monthlys.Add(15);
                    }
                    if (this.CheckBoxEditMonthly16Number.Checked)
                    {
                        monthlys.Add(16);
                    }
                    if (this.CheckBoxEditMonthly17Number.Checked)
                    {
                        monthlys.Add(17);
                    }
                    if (this.CheckBoxEditMonthly18Number.Checked)
                    {
                        monthlys.Add(18);
                    }
                    if (this.CheckBoxEditMonthly19Number.Checked)
                    {
                        monthlys.Add(19);
                    }
                    if (this.CheckBoxEditMonthly20Number.Checked)
                    {
                        monthlys.Add(20);
                    }
                    if (this.CheckBoxEditMonthly21Number.Checked)
                    {
                        monthlys.Add(21);
                    }
                    if (this.CheckBoxEditMonthly22Number.Checked)
                    {
                        monthlys.Add(22);
                    }
                    if (this.CheckBoxEditMonthly23Number.Checked)
                    {
                        monthlys.Add(23);
                    }
                    if (this.CheckBoxEditMonthly24Number.Checked)
                    {
                        monthlys.Add(24);
                    }
                    if (this.CheckBoxEditMonthly25Number.Checked)
                    {
                        monthlys.Add(25);
                    }
                    if (this.CheckBoxEditMonthly26Number.Checked)
                    {
                        monthlys.Add(26);
                    }
                    if (this.CheckBoxEditMonthly27Number.Checked)
                    {
                        monthlys.Add(27);
                    }
                    if (this.CheckBoxEditMonthly28Number.Checked)
                    {
                        monthlys.Add(28);
                    }
                    if (this.CheckBoxEditMonthly29Number.Checked)
                    {
                        monthlys.Add(29);
                    }
                    if (this.CheckBoxEditMonthly30Number.Checked)
                    {
                        monthlys.Add(30);
                    }
                    if (this.CheckBoxEditMonthly31Number.Checked)
                    {
                        monthlys.Add(31);
                    }
                    // 32 is the value paired with the box captioned "LastDay"; LoadData maps 32
                    // back to this same box.
                    if (this.CheckBoxEditMonthly32Number.Checked)
                    {
                        monthlys.Add(32);
                    }
                    return new MonthlySchedule(new PELDEBEX.Library.Schedule.Time(monthlyTime.Hour, monthlyTime.Minute, monthlyTime.Second), monthlys);
                }
                else if (tabControl.SelectedTabPage == tabYearly)
                {
                    // The cast follows the same DateTime rule as on the other pages, and only the
                    // time part of this editor is used.
                    DateTime yearlyTime = (DateTime)this.YealyTimeEdit.EditValue;
                    IList<DateTime> yearlys = new List<DateTime>();
                    // Filled slots are packed without gaps and in slot order. For example, dates
                    // in slots 1 and 3 give a list of two, so a later LoadData shows the second
                    // date in slot 2. Duplicate dates are kept, and each DateTime, time part
                    // included, is passed as stored in the editor.
                    if (YearlyEdit1.DateTime != DateTime.MinValue)
                        yearlys.Add(YearlyEdit1.DateTime);
                    if (YearlyEdit2.DateTime != DateTime.MinValue)
                        yearlys.Add(YearlyEdit2.DateTime);
                    if (YearlyEdit3.DateTime != DateTime.MinValue)
                        yearlys.Add(YearlyEdit3.DateTime);
                    if (YearlyEdit4.DateTime != DateTime.MinValue)
                        yearlys.Add(YearlyEdit4.DateTime);
                    if (YearlyEdit5.DateTime != DateTime.MinValue)
                        yearlys.Add(YearlyEdit5.DateTime);
                    // The separate time editor sets when the schedule fires; the collected dates
                    // set which days it fires on.
                    return new YearlySchedule(new PELDEBEX.Library.Schedule.Time(yearlyTime.Hour, yearlyTime.Minute, yearlyTime.Second), yearlys);
                }

                // This is reached only if the selected page is none of the four known pages.
                return null;
            }
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        public void LoadData(ISchedule schedule)
        {
            // A null schedule is treated like ScheduleType.None: the tab control is disabled, but
            // every editor keeps its previous value.
            if (schedule == null)
            {
                this.LoadData(ScheduleType.None);
                return;
            }

            // Each case casts to the concrete class that matches Type. If an object reports a Type
            // that does not match its class, the cast throws InvalidCastException.
            switch (schedule.Type)
            {
                case ScheduleType.Daily:
                    {
                        DailySchedule daily = (DailySchedule)schedule;
                        // The matching page is selected before its controls are filled, and
                        // Enabled is set last, so the getter only sees an enabled control once the
                        // page is in place.
                        this.tabControl.SelectedTabPage = this.tabDaily;
                        // Time values are turned into a DateTime on today's date because the time
                        // editor holds a DateTime; see GetDateTime.
                        this.DailyTimeEdit.EditValue = this.GetDateTime(daily.Time);
                        this.tabControl.Enabled = true;
                    }
                    break;
                case ScheduleType.Weekly:
                    {
                        WeeklySchedule weekly = (WeeklySchedule)schedule;
                        this.tabControl.SelectedTabPage = this.tabWeekly;
                        this.WeeklyTimeEdit.EditValue = this.GetDateTime(weekly.Time);
                        // Every day box is set, to true or to false, so checks left over from an
                        // earlier load are cleared rather than kept.
                        this.CheckBoxEditWeeklySun.Checked = weekly.DayOfWeeks.Any(e => e == DayOfWeek.Sunday);
                        this.CheckBoxEditWeeklyMon.Checked = weekly.DayOfWeeks.Any(e => e == DayOfWeek.Monday);
                        this.CheckBoxEditWeeklyTue.Checked = weekly.DayOfWeeks.Any(e => e == DayOfWeek.Tuesday);
                        this.CheckBoxEditWeeklyWed.Checked = weekly.DayOfWeeks.Any(e => e == DayOfWeek.Wednesday);
                        this.CheckBoxEditWeeklyThu.Checked = weekly.DayOfWeeks.Any(e => e == DayOfWeek.Thursday);
                        this.CheckBoxEditWeeklyFriday.Checked = weekly.DayOfWeeks.Any(e => e == DayOfWeek.Friday);
                        this.CheckBoxEditWeeklySat.Checked = weekly.DayOfWeeks.Any(e => e == DayOfWeek.Saturday);
                        // Enabling here means Schedule will now return a weekly schedule built
                        // from the boxes that were just set.
                        this.tabControl.Enabled = true;
                    }
                    break;
                case ScheduleType.Monthly:
                    {
                        MonthlySchedule monthly = (MonthlySchedule)schedule;
                        this.tabControl.SelectedTabPage = this.tabMonthly;
                        this.MonthlyTimeEdit.EditValue = this.GetDateTime(monthly.Time);
                        // Days outside 1 to 32 have no box and are silently lost, and duplicates
                        // collapse to one check. Loading [5, 5, 40] then reading Schedule yields
                        // [5].
                        this.CheckBoxEditMonthly1NUmber.Checked = monthly.Days.Any(e => e == 1);
                        this.CheckBoxEditMonthly2Numbers.Checked = monthly.Days.Any(e => e == 2);
                        this.CheckBoxEditMonthly3Number.Checked = monthly.Days.Any(e => e == 3);
                        this.CheckBoxEditMonthly4Number.Checked = monthly.Days.Any(e => e == 4);
                        this.CheckBoxEditMonthly5Number.Checked = monthly.Days.Any(e => e == 5);
                        this.CheckBoxEditMonthly6Number.Checked = monthly.Days.Any(e => e == 6);
                        this.CheckBoxEditMonthly7Number.Checked = monthly.Days.Any(e => e == 7);
                        this.CheckBoxEditMonthly8Number.Checked = monthly.Days.Any(e => e == 8);
                        this.CheckBoxEditMonthly9Number.Checked = monthly.Days.Any(e => e == 9);
                        this.CheckBoxEditMonthly10Number.Checked = monthly.Days.Any(e => e == 10);
                        this.CheckBoxEditMonthly11Number.Checked = monthly.Days.Any(e => e == 11);
                        this.CheckBoxEditMonthly12Number.Checked = monthly.Days.Any(e => e == 12);
                        this.CheckBoxEditMonthly13Number.Checked = monthly.Days.Any(e => e == 13);
                        this.CheckBoxEditMonthly14Number.Checked = monthly.Days.Any(e => e == 14);
                        this.CheckBoxEditMonthly15Number.Checked = monthly.Days.Any(e => e == 15);
                        this.CheckBoxEditMonthly16Number.Checked = monthly.Days.Any(e => e == 16);
                        this.CheckBoxEditMonthly17Number.Checked = monthly.Days.Any(e => e == 17);
                        this.CheckBoxEditMonthly18Number.Checked = monthly.Days.Any(e => e == 18);
                        this.CheckBoxEditMonthly19Number.Checked = monthly.Days.Any(e => e == 19);
                        this.CheckBoxEditMonthly20Number.Checked = monthly.Days.Any(e => e == 20);
                        this.CheckBoxEditMonthly21Number.Checked = monthly.Days.Any(e => e == 21);
                        this.CheckBoxEditMonthly22Number.Checked = monthly.Days.Any(e => e == 22);
                        this.CheckBoxEditMonthly23Number.Checked = monthly.Days.Any(e => e == 23);
                        this.CheckBoxEditMonthly24Number.Checked = monthly.Days.Any(e => e == 24);
                        this.CheckBoxEditMonthly25Number.Checked = monthly.Days.Any(e => e == 25);
                        this.CheckBoxEditMonthly26Number.Checked = monthly.Days.Any(e => e == 26);
                        this.CheckBoxEditMonthly27Number.Checked = monthly.Days.Any(e => e == 27);
                        this.CheckBoxEditMonthly28Number.Checked = monthly.Days.Any(e => e == 28);
                        this.CheckBoxEditMonthly29Number.Checked = monthly.Days.Any(e => e == 29);
                        this.CheckBoxEditMonthly30Number.Checked = monthly.Days.Any(e => e == 30);
                        this.CheckBoxEditMonthly31Number.Checked = monthly.Days.Any(e => e == 31);
                        // Maps the value 32 back to the "LastDay" box, the reverse of the getter.
                        this.CheckBoxEditMonthly32Number.Checked = monthly.Days.Any(e => e == 32);
                        this.tabControl.Enabled = true;
                    }
                    break;
                case ScheduleType.Yearly:
                    {
                        YearlySchedule yearly = (YearlySchedule)schedule;
                        this.tabControl.SelectedTabPage = this.tabYearly;
                        this.YealyTimeEdit.EditValue = this.GetDateTime(yearly.Time);
                        // Up to five dates fill the slots in list order, and unused slots are
                        // reset to MinValue so the getter skips them. With seven dates, the sixth
                        // and seventh are not shown and are dropped the next time Schedule is
                        // read.
                        YearlyEdit1.DateTime = yearly.Dates.Count > 0 ? yearly.Dates[0] : DateTime.MinValue;
                        YearlyEdit2.DateTime = yearly.Dates.Count > 1 ? yearly.Dates[1] : DateTime.MinValue;
                        YearlyEdit3.DateTime = yearly.Dates.Count > 2 ? yearly.Dates[2] : DateTime.MinValue;
                        YearlyEdit4.DateTime = yearly.Dates.Count > 3 ? yearly.Dates[3] : DateTime.MinValue;
                        YearlyEdit5.DateTime = yearly.Dates.Count > 4 ? yearly.Dates[4] : DateTime.MinValue;
                        // The yearly time editor and the date slots are both refreshed before
                        // enabling, so reading Schedule afterwards round-trips the first five
                        // dates.
                        this.tabControl.Enabled = true;
                    }
                    break;
                default:
                    // Any type not listed, including None, disables the control, so the getter
                    // returns null.
                    this.tabControl.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        public void LoadData(ScheduleType scheduleType)
        {
            // This switches only the page and the enabled state; no editor values are touched. For
            // example, loading a weekly schedule and then calling LoadData(ScheduleType.Daily)
            // shows whatever time the daily editor already held.
            switch (scheduleType)
            {
                case ScheduleType.Daily:
                    this.tabControl.SelectedTabPage = this.tabDaily;
                    this.tabControl.Enabled = true;
                    break;
                case ScheduleType.Weekly:
                    this.tabControl.SelectedTabPage = this.tabWeekly;
                    this.tabControl.Enabled = true;
                    break;
                case ScheduleType.Monthly:
                    this.tabControl.SelectedTabPage = this.tabMonthly;
                    this.tabControl.Enabled = true;
                    break;
                case ScheduleType.Yearly:
                    this.tabControl.SelectedTabPage = this.tabYearly;
                    this.tabControl.Enabled = true;
                    break;
                default:
                    // Disabling here is how a caller marks "no schedule"; the values on every page
                    // stay as they were and appear again once a type is re-enabled.
                    this.tabControl.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Places the schedule's time on today's local date so a time editor can display it. Since
        /// the getter reads back only the hour, minute and second, the date has no effect. For
        /// example, Time(8, 30, 0) becomes today at 08:30:00. A component outside the DateTime
        /// ranges (hour 0 to 23, minute and second 0 to 59) would make the constructor throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private DateTime GetDateTime(PELDEBEX.Library.Schedule.Time time)
        {
            DateTime now = DateTime.Now;
            return new DateTime(now.Year, now.Month, now.Day, time.Hour, time.Minute, time.Second);
        }
    }
}

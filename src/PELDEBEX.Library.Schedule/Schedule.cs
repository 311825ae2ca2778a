/*
 * These types describe when a recurring task runs: a time of day, plus the weekdays, days of the
 * month or dates each kind runs on. Each concrete schedule passes its own ScheduleType to
 * ScheduleBase, so Type always matches the class. ScheduleTask pairs any schedule with an id and a
 * payload of any type. Every class here is marked Serializable.
 */
using System;
using System.Collections.Generic;

namespace PELDEBEX.Library.Schedule
{
    /// <summary>The order of the schedule type radio group.</summary>
    public enum ScheduleType
    {
        /// <summary>
        /// No schedule class in this code uses None.
        /// </summary>
        None,
        Daily,
        Weekly,
        Monthly,
        Yearly
    }

    public interface ISchedule
    {
        ScheduleType Type { get; }
    }

    [Serializable]
    public class Time
    {
        /// <summary>
        /// No range check is made, so a value such as 25 for the hour is kept as given.
        /// </summary>
        public Time(int hour, int minute, int second)
        {
            Hour = hour;
            Minute = minute;
            Second = second;
        }

        public int Hour { get; }

        public int Minute { get; }

        public int Second { get; }
    }

    [Serializable]
    public abstract class ScheduleBase : ISchedule
    {
        protected ScheduleBase(ScheduleType type, Time time)
        {
            Type = type;
            Time = time;
        }

        public ScheduleType Type { get; }

        public Time Time { get; }
    }

    [Serializable]
    public class DailySchedule : ScheduleBase
    {
        public DailySchedule(Time time) : base(ScheduleType.Daily, time) { }
    }

    [Serializable]
    public class WeeklySchedule : ScheduleBase
    {
        /// <summary>
        /// The list reference is stored as passed. Later changes the caller makes to that list
        /// therefore show through DayOfWeeks.
        /// </summary>
        public WeeklySchedule(Time time, IList<DayOfWeek> dayOfWeeks) : base(ScheduleType.Weekly, time) => DayOfWeeks = dayOfWeeks;

        public IList<DayOfWeek> DayOfWeeks { get; }
    }

    [Serializable]
    public class MonthlySchedule : ScheduleBase
    {
        /// <summary>
        /// The days are kept without any check against the length of a month.
        /// </summary>
        public MonthlySchedule(Time time, IList<int> days) : base(ScheduleType.Monthly, time) => Days = days;

        public IList<int> Days { get; }
    }

    [Serializable]
    public class YearlySchedule : ScheduleBase
    {
        public YearlySchedule(Time time, IList<DateTime> dates) : base(ScheduleType.Yearly, time) => Dates = dates;

        public IList<DateTime> Dates { get; }
    }

    public interface IScheduleTask<T>
    {
        Guid Id { get; set; }

        ISchedule Schedule { get; set; }

        T Data { get; set; }
    }

    [Serializable]
    public class ScheduleTask<T> : IScheduleTask<T>
    {
        public Guid Id { get; set; }

        public ISchedule Schedule { get; set; }

        public T Data { get; set; }
    }
}

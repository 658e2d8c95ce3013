// Stand-in for DevExpress's scheduler time and resource types (DevExpress.XtraScheduler: TimeInterval,
// TimeOfDayInterval and their collection, WeekDays, FirstDayOfWeek and the work days collection, Resource and the resource storage) and the
// work time query of its WPF control (DevExpress.Xpf.Scheduler.QueryWorkTimeEventArgs), as the client's personal calendar
// calls them. WorkDaysCollection.IsWorkDay answers from the week days added; the week day values are this stand-in's own
// (one flag a day).
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraScheduler
{
    /// <summary>An interval of time: its start and its duration (End is Start plus Duration).</summary>
    public class TimeInterval
    {
        public TimeInterval(DateTime start, TimeSpan duration)
        {
            Start = start;
            Duration = duration;
        }

        public DateTime Start { get; private set; }

        public TimeSpan Duration { get; private set; }

        public DateTime End
        {
            get { return Start + Duration; }
        }
    }

    /// <summary>An interval within a day, from Start to End (times of day).</summary>
    public class TimeOfDayInterval
    {
        public TimeOfDayInterval(TimeSpan start, TimeSpan end)
        {
            Start = start;
            End = end;
        }

        public TimeSpan Start { get; private set; }

        public TimeSpan End { get; private set; }
    }

    public class TimeOfDayIntervalCollection : List<TimeOfDayInterval>
    {
    }

    [Flags]
    public enum WeekDays
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64
    }

    /// <summary>The day a week starts on (numbered as System.DayOfWeek).</summary>
    public enum FirstDayOfWeek
    {
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6
    }

    /// <summary>The days of the week that are work days.</summary>
    public class WorkDaysCollection
    {
        private WeekDays days;

        public void Add(WeekDays weekDays)
        {
            days |= weekDays;
        }

        public void Clear()
        {
            days = 0;
        }

        /// <summary>Whether the date's day of the week is one of the work days added.</summary>
        public bool IsWorkDay(DateTime date)
        {
            var day = (WeekDays)(1 << (int)date.DayOfWeek);
            return (days & day) != 0;
        }
    }

    /// <summary>A resource (a person) whose appointments the scheduler shows, by its id, under its caption.</summary>
    public class Resource
    {
        public Resource(object id)
        {
            Id = id;
        }

        public object Id { get; private set; }

        public string Caption { get; set; }
    }

    public class ResourceStorage : IEnumerable<Resource>
    {
        private readonly List<Resource> resources = new List<Resource>();

        public void Add(Resource resource)
        {
            resources.Add(resource);
        }

        public void Clear()
        {
            resources.Clear();
        }

        public IEnumerator<Resource> GetEnumerator()
        {
            return resources.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.Xpf.Scheduler
{
    using DevExpress.XtraScheduler;

    public delegate void QueryWorkTimeEventHandler(object sender, QueryWorkTimeEventArgs e);

    /// <summary>The work time query of a shown day: the day's interval, and the work times its handlers add.</summary>
    public class QueryWorkTimeEventArgs : EventArgs
    {
        public QueryWorkTimeEventArgs(TimeInterval interval)
        {
            Interval = interval;
            WorkTimes = new TimeOfDayIntervalCollection();
        }

        public TimeInterval Interval { get; private set; }

        public TimeOfDayIntervalCollection WorkTimes { get; private set; }
    }
}

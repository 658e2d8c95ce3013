// Stand-in for RadiantQ's WorkTimeSchedule (RadiantQ.Windows.Controls.Gantt): a schedule of working periods per day,
// given by a provider delegate, that measures effort (working time between two times), lays an effort out from a
// start to its end, and moves a time to the next or previous working time; with the predefined 8x5 and 24x5 schedules.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace RadiantQ.Windows.Controls.Gantt
{
    /// <summary>The working periods of one day.</summary>
    public delegate TimePeriodCollection WorkTimeScheduleProvider(DateTime date);

    /// <summary>A working period: its start and its length.</summary>
    public class TimePeriod
    {
        public TimePeriod(DateTime start, TimeSpan duration)
        {
            Start = start;
            Duration = duration;
        }

        public DateTime Start { get; set; }

        public TimeSpan Duration { get; set; }

        public DateTime End
        {
            get { return Start + Duration; }
        }
    }

    public class TimePeriodCollection : Collection<TimePeriod>
    {
    }

    public class WorkTimeSchedule
    {
        // Days searched for a working period before a time is taken to lie in a schedule with none.
        private const int SearchDays = 3660;

        private readonly WorkTimeScheduleProvider provider;

        public WorkTimeSchedule(string name, WorkTimeScheduleProvider provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }
            Name = name;
            this.provider = provider;
        }

        public string Name { get; private set; }

        /// <summary>09:00 to 17:00, Monday to Friday.</summary>
        public static WorkTimeSchedule Schedule8X5 { get; } = new WorkTimeSchedule("8x5", date => WeekDay(date, TimeSpan.FromHours(9.0), TimeSpan.FromHours(8.0)));

        /// <summary>The whole day, Monday to Friday.</summary>
        public static WorkTimeSchedule Schedule24X5 { get; } = new WorkTimeSchedule("24x5", date => WeekDay(date, TimeSpan.Zero, TimeSpan.FromHours(24.0)));

        private static TimePeriodCollection WeekDay(DateTime date, TimeSpan from, TimeSpan length)
        {
            var periods = new TimePeriodCollection();
            if (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday)
            {
                periods.Add(new TimePeriod(date.Date + from, length));
            }
            return periods;
        }

        /// <summary>The working periods of a date, in order of their start.</summary>
        public TimePeriod[] GetWorkingPeriods(DateTime date)
        {
            var periods = provider(date.Date);
            return periods == null ? new TimePeriod[0] : periods.Where(p => p.Duration > TimeSpan.Zero).OrderBy(p => p.Start).ToArray();
        }

        /// <summary>The working time between start and end.</summary>
        public TimeSpan GetEffort(DateTime start, DateTime end)
        {
            if (end < start)
            {
                throw new ArgumentOutOfRangeException("end", "The end lies before the start.");
            }
            TimeSpan effort = TimeSpan.Zero;
            for (DateTime day = start.Date; day < end; day = day.AddDays(1.0))
            {
                foreach (var period in GetWorkingPeriods(day))
                {
                    DateTime from = period.Start > start ? period.Start : start;
                    DateTime to = period.End < end ? period.End : end;
                    if (to > from)
                    {
                        effort += to - from;
                    }
                }
            }
            return effort;
        }

        /// <summary>The time at which an effort begun at start is done.</summary>
        public DateTime GetEnd(DateTime start, TimeSpan effort)
        {
            if (effort < TimeSpan.Zero)
            {
                throw new ArgumentOutOfRangeException("effort", "The effort is negative.");
            }
            DateTime current = ConvertToNextWorkingTime(start);
            TimeSpan left = effort;
            for (int i = 0; i < SearchDays; i++)
            {
                DateTime day = current.Date.AddDays(i);
                foreach (var period in GetWorkingPeriods(day))
                {
                    if (period.End <= current)
                    {
                        continue;
                    }
                    DateTime from = period.Start > current ? period.Start : current;
                    TimeSpan available = period.End - from;
                    if (left <= available)
                    {
                        return from + left;
                    }
                    left -= available;
                }
            }
            throw new InvalidOperationException("The schedule has no working time for the effort.");
        }

        /// <summary>The time itself when it is working time, else the start of the next working period.</summary>
        public DateTime ConvertToNextWorkingTime(DateTime time)
        {
            for (int i = 0; i < SearchDays; i++)
            {
                foreach (var period in GetWorkingPeriods(time.Date.AddDays(i)))
                {
                    if (period.End > time)
                    {
                        return period.Start > time ? period.Start : time;
                    }
                }
            }
            return time;
        }

        /// <summary>The time itself when it is working time, else the end of the previous working period.</summary>
        public DateTime ConverToPreviousWorkingTime(DateTime time)
        {
            for (int i = 0; i < SearchDays; i++)
            {
                foreach (var period in GetWorkingPeriods(time.Date.AddDays(-i)).Reverse())
                {
                    if (period.Start < time)
                    {
                        return period.End < time ? period.End : time;
                    }
                }
            }
            return time;
        }

        public bool IsWorkingTime(DateTime time)
        {
            return GetWorkingPeriods(time.Date).Any(p => p.Start <= time && time < p.End);
        }
    }
}

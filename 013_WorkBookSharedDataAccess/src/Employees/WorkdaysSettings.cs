/*
 * Holds the three settings that define an employee's working week, with value equality over all
 * three fields. Two instances with the same values are equal and hash alike, so they can be
 * compared or used as keys.
 */
using System;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.DataAccess.Employees
{
    public sealed class WorkdaysSettings : IEquatable<WorkdaysSettings>
    {
        public DayOfWeek WeekStart { get; set; }
        public WeekendType WeekendType { get; set; }
        public int HolidayCalendarId { get; set; }

        public bool Equals(WorkdaysSettings other)
        {
            // WorkdaysSettings has no == operator of its own, so this is a plain reference test
            // for null.
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return WeekStart == other.WeekStart
                   && WeekendType == other.WeekendType
                   && HolidayCalendarId == other.HolidayCalendarId;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is WorkdaysSettings other))
                return false;

            return Equals(other);
        }

        /// <summary>
        /// Mixes the three values into one number. For example, WeekStart 1, WeekendType 2 and
        /// HolidayCalendarId 3 give (397 ^ 2) = 399, then 399 * 397 = 158403, then 158403 ^ 3 =
        /// 158400. The properties are settable, so changing one alters the hash of an instance
        /// already stored as a key.
        /// </summary>
        public override int GetHashCode()
        {
            return (((int)WeekStart * 397) ^ (int)WeekendType) * 397 ^ HolidayCalendarId;
        }
    }
}

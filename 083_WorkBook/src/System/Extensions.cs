/*
 * Clamps nullable dates into the range a SQL datetime column accepts and tags dates as UTC.
 * ToSqlDateTime raises values below SqlDateMinValue to it, lowers values above SqlDateMaxValue to
 * it, then hands off to ToUtcKind. Declared in namespace System, these extensions are visible
 * wherever System is imported.
 */
namespace System
{
    using System;

    public static class Extensions
    {
        public static DateTime SqlDateMinValue = new DateTime(1900, 1, 1);        //sql的最小日期
        public static DateTime SqlDateMaxValue = new DateTime(9999, 12, 31);       //sql的最大日期

        public static DateTime? ToSqlDateTime(this DateTime? date)
        {
            if (date.HasValue)
            {
                if (date < SqlDateMinValue)
                {
                    date = SqlDateMinValue;
                }
                if (date > SqlDateMaxValue)
                {
                    date = SqlDateMaxValue;
                }
            }
            return date.ToUtcKind();
        }
        public static DateTime? ToUtcKind(this DateTime? date)
        {
            if (!date.HasValue)
            {
                return date;
            }
            // SpecifyKind only relabels Kind without converting the clock value, so 08:00 local
            // stays 08:00 marked as UTC.
            return DateTime.SpecifyKind(date.Value, DateTimeKind.Utc);
        }

        public static DateTime ToUtcKind(this DateTime date)
        {
            return DateTime.SpecifyKind(date, DateTimeKind.Utc);
        }
    }
}

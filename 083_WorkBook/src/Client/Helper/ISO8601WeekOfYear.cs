// Written from its callers (the scheduling Gantt's week header, the week schedule's header converter and the missing
// time entry view; in no file): the ISO 8601 week number of a date (weeks begin on Monday; week 1 holds the year's
// first Thursday).
using System;
using System.Globalization;

namespace WorkBook.Client.Helper
{
    public static class ISO8601WeekOfYear
    {
        public static int GetWeekOfYear(DateTime time)
        {
            // A Monday to Wednesday lies in the same ISO week as the Thursday after it, so take that day's week.
            DayOfWeek day = CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(time);
            if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
            {
                time = time.AddDays(3);
            }
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(time, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }
    }
}

using System;
using System.Data;
using WorkBook.RestEngine;

namespace WorkBook.Tasks.Module.Services
{
    /// <summary>
    /// Calendar helpers for a task recurrence's monthly pattern (055's TaskRecurrenceService: the first .. fourth and the
    /// last given weekday of a month). The session and connection it is built with are kept for its callers' form; the
    /// dates need neither.
    /// </summary>
    public class History
    {
        private readonly WorkBookUserSession _userSession;
        private readonly IDbConnection _db;

        public History(WorkBookUserSession userSession, IDbConnection db)
        {
            _userSession = userSession;
            _db = db;
        }

        public DateTime GetFirstWeekdayOfMonth(DateTime month, DayOfWeek dayOfWeek) => GetNthWeekdayOfMonth(month, dayOfWeek, 1);

        public DateTime GetSecondWeekdayOfMonth(DateTime month, DayOfWeek dayOfWeek) => GetNthWeekdayOfMonth(month, dayOfWeek, 2);

        public DateTime GetThirdWeekdayOfMonth(DateTime month, DayOfWeek dayOfWeek) => GetNthWeekdayOfMonth(month, dayOfWeek, 3);

        public DateTime GetFourthWeekdayOfMonth(DateTime month, DayOfWeek dayOfWeek) => GetNthWeekdayOfMonth(month, dayOfWeek, 4);

        public DateTime GetLastWeekdayOfMonth(DateTime month, DayOfWeek dayOfWeek)
        {
            var last = new DateTime(month.Year, month.Month, DateTime.DaysInMonth(month.Year, month.Month));
            return last.AddDays(-(((int)last.DayOfWeek - (int)dayOfWeek + 7) % 7));
        }

        private static DateTime GetNthWeekdayOfMonth(DateTime month, DayOfWeek dayOfWeek, int n)
        {
            var first = new DateTime(month.Year, month.Month, 1);
            return first.AddDays(((int)dayOfWeek - (int)first.DayOfWeek + 7) % 7 + 7 * (n - 1));
        }
    }
}

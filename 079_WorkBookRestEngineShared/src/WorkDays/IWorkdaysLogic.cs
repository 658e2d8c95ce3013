/*
 * Declares work-day arithmetic over a weekend type and a holiday calendar: stepping a number of
 * work days from a date (optionally in reverse), finding a last work date, counting work days
 * between two dates, and testing a single day. The list overloads handle many periods in one call.
 * Every method except GetLastWorkDate takes an allowUseOffDay flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Shared.WorkDays
{
    public interface IWorkdaysLogic
    {
        Task<DateTime> GetFirstWorkDate(WeekendType weekendType, int holidayCalendarId, DateTime date, int workDays, bool allowUseOffDay, bool reverse = false);
        Task<DateTime> GetLastWorkDate(WeekendType weekendType, int holidayCalendarId, DateTime date, bool first);
        Task<List<DateTime>> GetFirstWorkDates(List<(WeekendType weekendType, int holidayCalendarId, DateTime date, int workDays, bool allowUseOffDay, bool reverse)> periods);
        Task<List<int>> CountWorkDays(List<(WeekendType weekendType, int holidayCalendarId, DateTime startDate, DateTime endDate, bool allowUseOffDay)> periods);
        /// <summary>
        /// Takes a single period, yet still returns a list of counts.
        /// </summary>
        Task<List<int>> CountWorkDays(WeekendType weekendType, int holidayCalendarId, DateTime startDate, DateTime endDate, bool allowUseOffDay);
        Task<bool> GetIfDayIsWorkDay(WeekendType weekendType, int holidayCalendarId, bool allowUseOffDay, DateTime day);
    }
}

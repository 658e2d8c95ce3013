/*
 * Tells asynchronously whether a date is a holiday in a given holiday calendar.
 */
using System;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.WorkDays
{
    public interface IHolidayInfoProvider
    {
        Task<bool> IsHolidayAsync(int holidayCalendarId, DateTime date);
    }
}

/*
 * Answers asynchronously whether a date is a holiday in the calendar with the given ID.
 */
using WorkBook.RestEngine.Cache;
using WorkBook.Utility;

namespace WorkBook.RestEngine.Tasks;

public interface IHolidayInfoProvider
{
    Task<bool> IsHolidayAsync(int holidayCalendarId, DateTime date);
}

/*
 * Asynchronous working-day arithmetic driven by a weekend type and a holiday calendar ID: finding
 * a work date a number of work days away from a date, counting work days in a range and testing a
 * single day. Several methods take lists of tuples so that many periods are handled in one call.
 */
using WorkBook.Utility;

namespace WorkBook.RestEngine.Tasks;

public interface IWorkdaysLogic
{
	/// <summary>
	/// reverse defaults to false here, while the batched GetFirstWorkDates requires it in every
	/// tuple.
	/// </summary>
	Task<DateTime> GetFirstWorkDate(int weekendType, int holidayCalendarId, DateTime date, int workDays, bool allowUseOffDay, bool reverse = false);

	Task<DateTime> GetLastWorkDate(int weekendType, int holidayCalendarId, DateTime date, bool first);

	Task<List<DateTime>> GetFirstWorkDates(List<(int weekendType, int holidayCalendarId, DateTime date, int workDays, bool allowUseOffDay, bool reverse)> periods);
    
	Task<List<int>> CountWorkDays(List<(int weekendType, int holidayCalendarId, DateTime startDate, DateTime endDate, bool allowUseOffDay)> periods);

	/// <summary>
	/// This single-period overload still returns a List&lt;int&gt;, not a single count.
	/// </summary>
	Task<List<int>> CountWorkDays(int weekendType, int holidayCalendarId, DateTime startDate, DateTime endDate, bool allowUseOffDay);

	Task<bool> GetIfDayIsWorkDay(int weekendType, int holidayCalendarId, bool allowUseOffDay, DateTime day);
}

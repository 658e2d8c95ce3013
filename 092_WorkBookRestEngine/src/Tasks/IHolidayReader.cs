/*
 * Fetches off days for a list of calendar periods in one batched call, returning a list of date
 * sets.
 */
using WorkBook.RestEngine.Cache;
using WorkBook.Utility;

namespace WorkBook.RestEngine.Tasks;

public interface IHolidayReader
{
    Task<List<HashSet<DateTime>>> GetOffDaysBatched(List<(int calendarId,DateTime startDate,DateTime endDate)> periods);
}

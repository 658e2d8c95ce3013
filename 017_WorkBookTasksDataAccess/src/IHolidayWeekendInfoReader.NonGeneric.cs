/*
 * Declares an async lookup returning holiday and weekend counts keyed by id.
 */
namespace WorkBook.Tasks.DataAccess;

using System.Collections.Generic;
using System.Threading.Tasks;

public interface IHolidayWeekendInfoReader
{
	Task<Dictionary<int, (int holidayCount, int weekendCount)>> ReadInfo(IEnumerable<int> ids);
}

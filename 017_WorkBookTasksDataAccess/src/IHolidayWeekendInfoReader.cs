/*
 * Generic reader contract that maps each requested int id to a WeekendType and int pair in a
 * dictionary.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.Tasks.DataAccess
{
    public interface IHolidayWeekendInfoReader<TEntity>
    {
        Task<Dictionary<int, (WeekendType, int)>> ReadInfo(IEnumerable<int> ids);
    }
}

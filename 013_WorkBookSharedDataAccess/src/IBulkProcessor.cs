using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess
{
    /// <summary>
    /// Implementations do bulk inserts of a whole list in one call.
    /// </summary>
    public interface IBulkProcessor
    {
        /// <summary>
        /// Inserts without triggering conversion to TAL between sessions
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        Task BulkInsertAsync<T>(List<T> list);
    }
}

using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// A table-valued parameter of ids for a stored procedure called through ExecProcAsync (written from 089's dirty-jobs
    /// handlers, which pass the job ids as one table: `new { jobIds = new WBIdTable(ids) }`). It goes to the procedure as
    /// the same unique-ids table type that WBIds.CreateUniqueIdsSqlParameter builds.
    /// </summary>
    public class WBIdTable
    {
        public WBIdTable(IEnumerable<int> ids)
        {
            Ids = ids.ToList();
        }

        public IReadOnlyCollection<int> Ids { get; }
    }
}

/*
 * Adapts a database connection to IHolidayReader by forwarding batched off-day requests to the
 * GetOffDaysBatched extension on that connection. The connection is held here but never opened or
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.Shared.WorkDays
{
    public class HolidayReader : IHolidayReader
    {
        private readonly IDbConnection _db;

        public HolidayReader(IDbConnection db)
        {
            _db = db;
        }

        public Task<List<HashSet<DateTime>>> GetOffDaysBatched(
            List<(int HolidayCalendarId, DateTime Start, DateTime End)> periods)
            => _db.GetOffDaysBatched(periods);
    }
}

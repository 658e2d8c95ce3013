/*
 * Reads off days for a batch of (calendar, start, end) periods by forwarding them, together with
 * the injected ISqlParametersValidator, to the GetOffDaysBatched extension on the held
 * IDbConnection. CachingHolidayInfoProvider matches the returned sets to the periods by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WorkBook.RestEngine.Db;

namespace WorkBook.RestEngine.Tasks
{
    public class HolidayReader : IHolidayReader
    {
        private readonly IDbConnection _db;
        private readonly ISqlParametersValidator _sqlParametersValidator;
        public HolidayReader(IDbConnection db, ISqlParametersValidator sqlParametersValidator)
        {
            _db = db;
            _sqlParametersValidator = sqlParametersValidator;
        }
        public Task<List<HashSet<DateTime>>> GetOffDaysBatched(List<(int cal, DateTime start, DateTime end)> periods)
        {
            return _db.GetOffDaysBatched(_sqlParametersValidator, periods);
        }
    }
}

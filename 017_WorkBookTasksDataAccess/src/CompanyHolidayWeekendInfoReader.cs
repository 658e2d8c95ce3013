/*
 * Loads the weekend type and holiday calendar id of each requested company in one query. It
 * returns them keyed by company id.
 */
using System.Data;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Tasks.DataAccess;

public class CompanyHolidayWeekendInfoReader: IHolidayWeekendInfoReader<Company>
{
    private readonly IDbConnection _db;
    public CompanyHolidayWeekendInfoReader(IDbConnection db)
    {
        _db = db;
    }

    public async Task<Dictionary<int,(WeekendType, int)>> ReadInfo(IEnumerable<int> ids)
    {
        var companies = await _db.WBSelectAsync(_db.From<Company>()
            .WBIn(x => x.Id, ids)
            .Select(x => new{x.Id,x.WeekendType,x.HolidayCalendarId}));
        // Ids with no matching company are absent from the result. The stored weekend type number
        // is cast straight to the WeekendType enum.
        return companies
            .ToDictionary(x => x.Id, x => ((WeekendType)x.WeekendType, x.HolidayCalendarId));
    }
}

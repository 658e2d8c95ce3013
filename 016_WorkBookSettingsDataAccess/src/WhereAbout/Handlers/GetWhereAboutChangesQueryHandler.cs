/*
 * Finds employees whose whereabout entry began within the last LookbackInMinutes and is still
 * running now. The result holds each matching employee id once.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class GetWhereaboutChangesQueryResult
{
    public GetWhereaboutChangesQueryResult(IReadOnlyCollection<int> ids)
    {
        this.ids = ids;
    }

    public IReadOnlyCollection<int> ids { get; }
}

public class GetWhereaboutChangesQueryHandler : Handler<GetWhereaboutChangesQuery, GetWhereaboutChangesQueryResult>
{
    private readonly IDbConnector _dbConnector;

    public GetWhereaboutChangesQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<GetWhereaboutChangesQueryResult> Handle(GetWhereaboutChangesQuery query)
    {
        var timespanEnd = DateTime.UtcNow;
        var timespanStart = timespanEnd.AddMinutes(-query.LookbackInMinutes);
        // For example, with a lookback of 5 and now at 10:00, an entry counts if From is after
        // 09:55, no later than 10:00, and To is 10:00 or later. With a lookback of 0 no entry can
        // match, because From cannot be both after and at or before the same instant. GroupBy
        // yields one id per employee.
        var q = _dbConnector.Db.From<EmployeeWhereaboutModel>().Where(x => x.From > timespanStart && x.From <= timespanEnd && x.To >= timespanEnd).GroupBy(x=>x.EmployeeId).Select(x=>x.EmployeeId);
        var ids = await _dbConnector.Db.SelectAsync<int>(q);
        return new GetWhereaboutChangesQueryResult(ids);
    }
}

/*
 * Lists one employee's whereabout entries that the executing employee may see. An entry is visible
 * when it is public, or when the executing employee's id appears in the entry's
 * ViewedByEmployeeIds list. The rows are mapped to TimeEntryAndWhereaboutHours and wrapped in a
 * result object.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class GetEmployeeTimeEntryAndWhereaboutQueryHandler : Handler<GetEmployeeTimeEntryAndWhereaboutQuery, GetEmployeeTimeEntryAndWhereaboutQueryResult>
{
    private readonly IDbConnector _dbConnector;

    public GetEmployeeTimeEntryAndWhereaboutQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<GetEmployeeTimeEntryAndWhereaboutQueryResult> Handle(GetEmployeeTimeEntryAndWhereaboutQuery query)
    {
        // The viewer match is a substring test on ",id,". The stored list therefore needs commas
        // on both ends of every id. For example, ",3,17," matches id 17, but ids 1 and 7 do not
        // match, because ",1," and ",7," do not occur in it.
        var queryResult = await _dbConnector.Db.From<EmployeeWhereaboutModel>()
            .Where(b => (b.AccessabilityTypeId == (int) AccessabilityTypeEnum.Public || b.ViewedByEmployeeIds.Contains("," + query.ExecutingEmployeeId + ",")) 
                        && b.EmployeeId == query.EmployeeId)
            .WBSelectAsync();

        return new GetEmployeeTimeEntryAndWhereaboutQueryResult(queryResult);
    }
}

/// <summary>
/// Wraps the selected rows unchanged.
/// </summary>
public class GetEmployeeTimeEntryAndWhereaboutQueryResult
{
    public GetEmployeeTimeEntryAndWhereaboutQueryResult(IReadOnlyCollection<TimeEntryAndWhereaboutHours> list)
    {
        Result = list;
    }
    
    public IReadOnlyCollection<TimeEntryAndWhereaboutHours> Result { get; }
}

using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

/// <summary>
/// Written from its caller WhereAboutLogic.GetEmployeeTimeEntryVsWhereaboutEntries and MissingTimeTracking (the handler
/// file beside it is another version and stays out); the same reading as GetTimeEntryAndWhereaboutQueryHandler, for one
/// employee and the days LookUpStartDate..LookUpEndDate.
/// </summary>
public class GetEmployeeTimeEntryAndWhereaboutQueryHandler : Handler<GetEmployeeTimeEntryAndWhereaboutQuery, GetEmployeeTimeEntryAndWhereaboutQueryResult>
{
    private readonly IDbConnector _dbConnector;

    public GetEmployeeTimeEntryAndWhereaboutQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<GetEmployeeTimeEntryAndWhereaboutQueryResult> Handle(GetEmployeeTimeEntryAndWhereaboutQuery query)
    {
        // One row per day with time entries: the hours on the day's time entry sub items and the hours of the
        // where-abouts starting that day (MissingTimeTracking keeps the days where the first exceeds the second).
        var result = await _dbConnector.Db.SqlListAsync<TimeEntryAndWhereaboutHours>(@"WITH te AS (
            SELECT CAST(TED.[TimeEntryDate] AS date) AS [Date], SUM(TS.[Minutes]) / 60.0 AS Hours
            FROM [TimeEntry_Day] TED
            INNER JOIN [TimeEntry_SubItem] TS ON TS.[TimeEntryDayId] = TED.[Id]
            WHERE TED.[ResourceId] = @employeeId AND TED.[TimeEntryDate] >= @lookUpStartDate AND TED.[TimeEntryDate] < @lookUpEndDate
            GROUP BY CAST(TED.[TimeEntryDate] AS date)),
        wa AS (
            SELECT CAST(EW.[FromDate] AS date) AS [Date], SUM(DATEDIFF(minute, EW.[FromDate], EW.[ToDate])) / 60.0 AS Hours
            FROM [EmployeeWhereAbout] EW
            WHERE EW.[EmployeeId] = @employeeId AND EW.[FromDate] >= @lookUpStartDate AND EW.[FromDate] < @lookUpEndDate
            GROUP BY CAST(EW.[FromDate] AS date))
        SELECT r.[Id] AS EmployeeId, r.[CompanyId], te.[Date], te.Hours AS TimeEntryHours, ISNULL(wa.Hours, 0) AS WhereaboutHours
        FROM te
        INNER JOIN [Resource] r ON r.[Id] = @employeeId
        LEFT JOIN wa ON wa.[Date] = te.[Date]
        ORDER BY te.[Date]", new
        {
            employeeId = query.EmployeeId,
            lookUpStartDate = query.LookUpStartDate.Date,
            lookUpEndDate = query.LookUpEndDate.Date.AddDays(1)
        });

        return new GetEmployeeTimeEntryAndWhereaboutQueryResult(result.AsReadOnly());
    }
}

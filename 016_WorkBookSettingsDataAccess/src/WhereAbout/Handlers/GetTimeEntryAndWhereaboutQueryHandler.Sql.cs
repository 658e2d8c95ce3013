using System.Collections.Generic;
using System.Linq;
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

/// <summary>
/// Written from its caller WhereAboutLogic.NotifyMissingTimeTracking and MissingTimeTracking (the handler file beside it
/// is another version and stays out).
/// </summary>
public class GetTimeEntryAndWhereaboutQueryHandler : Handler<GetTimeEntryAndWhereaboutQuery, IReadOnlyCollection<TimeEntryAndWhereaboutHours>>
{
    private readonly IDbConnector _dbConnector;

    public GetTimeEntryAndWhereaboutQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<TimeEntryAndWhereaboutHours>> Handle(GetTimeEntryAndWhereaboutQuery query)
    {
        // One row per employee of the company and date from LookUpStartDate: the hours on the day's time entry
        // sub items and the hours of the where-abouts starting that day. The days listed are those of the side whose
        // hours must also be registered in the other: time entry days when hours go in where-abouts, else where-about days.
        var driver = query.RequireType == CompanyVariable74.HoursRegisteredInWhereAbout ? "te" : "wa";
        var result = await _dbConnector.Db.SqlListAsync<TimeEntryAndWhereaboutHours>($@"WITH te AS (
            SELECT TED.[ResourceId] AS EmployeeId, CAST(TED.[TimeEntryDate] AS date) AS [Date], SUM(TS.[Minutes]) / 60.0 AS Hours
            FROM [TimeEntry_Day] TED
            INNER JOIN [TimeEntry_SubItem] TS ON TS.[TimeEntryDayId] = TED.[Id]
            WHERE TED.[TimeEntryDate] >= @lookUpStartDate
            GROUP BY TED.[ResourceId], CAST(TED.[TimeEntryDate] AS date)),
        wa AS (
            SELECT EW.[EmployeeId], CAST(EW.[FromDate] AS date) AS [Date], SUM(DATEDIFF(minute, EW.[FromDate], EW.[ToDate])) / 60.0 AS Hours
            FROM [EmployeeWhereAbout] EW
            WHERE EW.[FromDate] >= @lookUpStartDate
            GROUP BY EW.[EmployeeId], CAST(EW.[FromDate] AS date))
        SELECT r.[Id] AS EmployeeId, r.[CompanyId], d.[Date], ISNULL(te.Hours, 0) AS TimeEntryHours, ISNULL(wa.Hours, 0) AS WhereaboutHours
        FROM {driver} d
        INNER JOIN [Resource] r ON r.[Id] = d.EmployeeId AND r.[CompanyId] = @companyId
        LEFT JOIN te ON te.EmployeeId = d.EmployeeId AND te.[Date] = d.[Date]
        LEFT JOIN wa ON wa.EmployeeId = d.EmployeeId AND wa.[Date] = d.[Date]
        ORDER BY r.[Id], d.[Date]", new { lookUpStartDate = query.LookUpStartDate.Date, companyId = query.CompanyId });

        return result.AsReadOnly();
    }
}

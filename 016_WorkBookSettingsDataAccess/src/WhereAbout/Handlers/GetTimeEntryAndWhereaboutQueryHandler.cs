/*
 * Builds a combined list of time entries and public whereabout entries that overlap a date range.
 * Two separate queries project rows into the same anonymous shape, with Type marking the source.
 * The results are joined into one read-only list with no employee filter and no access check
 * beyond the public flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.TimeEntries.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class GetTimeEntryAndWhereaboutQueryHandler : Handler<GetTimeEntryAndWhereaboutQuery, IReadOnlyCollection<TimeEntryAndWhereaboutHours>>
{
    private readonly IDbConnector _dbConnector;

    public GetTimeEntryAndWhereaboutQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    /// <summary>
    /// Both queries treat the range as closed at both ends. Their results are not sorted or merged
    /// by employee, so callers receive the raw rows from each table.
    /// </summary>
    public override async Task<IReadOnlyCollection<TimeEntryAndWhereaboutHours>> Handle(GetTimeEntryAndWhereaboutQuery query)
    {
        // Reads time entries that overlap the requested range, with no employee filter; StartTime and EndTime are read
        // through Value.
        var queryResult = await _dbConnector.Db.From<TimeEntryModel>()
            .Where(x => x.StartTime <= query.DateTimeRange.To.Value && x.EndTime >= query.DateTimeRange.From.Value)
            .Select(x => new
            {
                Id = x.Id,
                EmployeeId = x.EmployeeId,
                StartTime = x.StartTime.Value,
                EndTime = x.EndTime.Value,
                Type = TimeEntryAndWhereaboutHoursEnum.TimeEntry
            }).WBSelectAsync();

        // Only public whereabouts are included, and an entry matches if it starts at or before To
        // and ends at or after From.
        var eamployeeWhereaboutresult = await _dbConnector.Db.From<EmployeeWhereaboutModel>().Where(b => b.AccessabilityTypeId == (int)AccessabilityTypeEnum.Public
                                                                                   && (b.StartTime <= query.DateTimeRange.To.Value && b.EndTime >= query.DateTimeRange.From.Value))
            .Select(x => new
            {
                Id = x.Id,
                EmployeeId = x.EmployeeId,
                StartTime = x.From.Value,
                EndTime = x.To.Value,
                Type = TimeEntryAndWhereaboutHoursEnum.Whereabout
            }).WBSelectAsync();

        // Concat keeps the order of its inputs, so all time entries come before all whereabouts.
        // An Id can appear twice, but only with different Type values.
        var result = queryResult.Concat(eamployeeWhereaboutresult);
        // ToList runs the concatenation once, so the returned read-only collection does not
        // re-enumerate the query results.
        return result.ToList().AsReadOnly();
    }
}

/*
 * Lists whereabout entries, with optional filters for a date range, accessibility type and a set
 * of employees. Per-user access rules are applied only when a company setting row for showing all
 * whereabouts does not exist. Each filter is added to the same OrmLite expression, so the filters
 * combine, and the final select maps the rows to EmployeeWhereAbout.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class GetEmployeeWhereAboutsQueryHandler : Handler<GetEmployeeWhereAboutsQuery, GetEmployeeWhereAboutsQueryResult>
{
    private readonly IDbConnector _dbConnector;

    public GetEmployeeWhereAboutsQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<GetEmployeeWhereAboutsQueryResult> Handle(GetEmployeeWhereAboutsQuery request)
    {

        var query = _dbConnector.Db.From<EmployeeWhereaboutModel>();
        // When the range is specified, From and To are read through Value and reduced to whole
        // days. An entry matches if it covers the whole range, lies inside it, starts inside and
        // runs past its last day, or starts before and ends inside. For example, with a range over
        // days D to D+2, an entry from D+1 10:00 to D+4 matches the third case.
        if (request.DateTimeRange.IsSpecified)
        {
            query.Where((EmployeeWhereaboutModel x) =>((x.From <= request.DateTimeRange.From.Value.Date  && x.To >= request.DateTimeRange.To.Value.Date.AddDays(1).AddMinutes(-1)) ||
                     (x.From >= request.DateTimeRange.From.Value.Date && x.To <= request.DateTimeRange.To.Value.Date.AddDays(1).AddSeconds(-1)) ||
                     (x.From >= request.DateTimeRange.From.Value.Date && x.From < request.DateTimeRange.To.Value.Date.AddDays(1) && x.To >= request.DateTimeRange.To.Value.Date.AddDays(1)) ||
                     (x.From <= request.DateTimeRange.From.Value.Date && x.To >= request.DateTimeRange.From.Value.Date && x.To <= request.DateTimeRange.To.Value.Date.AddDays(1))));
            
        }
        
        // Only the existence of a setting row with this id is checked, and its value is not read.
        var showAllWhereabouts =
            await _dbConnector.Db.ExistsAsync(_dbConnector.Db.WBFrom<CompanySettingsModel>()
                .Where(c => (int) c.Id == (int) CompanySettingsIds.Id1ShowAllWhereabouts));

        if (showAllWhereabouts == false)
        {
            // IgnoreClosedDays is passed to the access query together with the user id.
            query = WhereAboutAccess.GetAccessQuery(query, request.BaseRequest.UserId, request.IgnoreClosedDays);
        }
        
         // This filter is skipped when the type is null, so all accessibility types are returned.
         if (request.AbsenceAccessabilityType != null)
             query.Where(e => e.AccessabilityTypeId == request.AbsenceAccessabilityType);
        
        // With a null list, entries for every employee remain.
        if(request.IncludeForEmployees != null)
            query.Where(e=>request.IncludeForEmployees.Contains(e.EmployeeId));

        var result = await _dbConnector.Db.SelectAsync<EmployeeWhereAbout>(query);

        return new GetEmployeeWhereAboutsQueryResult(result);
    }
    
}

public class GetEmployeeWhereAboutsQueryResult
{
    public GetEmployeeWhereAboutsQueryResult(IReadOnlyCollection<EmployeeWhereAbout> employeeWhereAbouts)
    {
        EmployeeWhereAbouts = employeeWhereAbouts;
    }
    
    public IReadOnlyCollection<EmployeeWhereAbout> EmployeeWhereAbouts { get; }
}

/*
 * Reads whereabout types from the WhereAboutModel table and maps the chosen columns into
 * WhereAboutType objects wrapped in GetWhereAboutsQueryResult. The handler builds one OrmLite
 * expression step by step, adding company, active and time-tracking filters only as the query
 * asks. It sorts by Order with Title breaking ties, and runs the query once.
 */
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.Queries;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers
{
  public class GetWhereAboutsQueryHandler : Handler<GetWhereAboutsQuery, GetWhereAboutsQueryResult>
  {
    private readonly IDbConnector _dbConnector;

    public GetWhereAboutsQueryHandler(IDbConnector dbConnector)
    {
      _dbConnector = dbConnector;
    }

    public override async Task<GetWhereAboutsQueryResult> Handle(GetWhereAboutsQuery query)
    {
      var columns = _dbConnector.Db.From<WhereAboutModel>();

      // When FilterByCompanyId is false, CompanyId is ignored and types of every company are
      // returned.
      if (query.FilterByCompanyId)
      {
        columns = columns.Where(x => x.CompanyId == query.CompanyId);
      }

      // Only true narrows the result: with IsActive false, active and inactive types come back
      // together, not inactive ones alone.
      if (query.IsActive)
      {
        columns = columns.Where(x => x.Active == query.IsActive);
      }

      // A null IsTimeRequired skips this filter, while true or false must match
      // TimeTrackingCalculations exactly.
      if (query.IsTimeRequired != null)
      {
        columns = columns.Where(x => x.TimeTrackingCalculations == query.IsTimeRequired);
      }

      columns = columns
        .OrderBy(x => x.Order)
        .ThenBy(x => x.Title)
        .Select(x => new
        {
          x.Id,
          x.CompanyId,
          x.Title,
          x.Color,
          x.Active,
          x.RecordHoursRequired,
          x.TimeTrackingCalculations,
          x.IncludeInTimeTrackingCalculations,
          x.TimeInterval,
          x.Order
        });

      var whereAboutTypes = await _dbConnector.Db.WBSelectAsync<WhereAboutModel, WhereAboutType>(columns);

      return new GetWhereAboutsQueryResult(whereAboutTypes);
    }
  }

  public class GetWhereAboutsQueryResult
  {
    public IReadOnlyCollection<WhereAboutType> WhereAboutTypes { get; }

    public GetWhereAboutsQueryResult(IReadOnlyCollection<WhereAboutType> whereAboutTypes)
    {
      WhereAboutTypes = whereAboutTypes;
    }
  }
}

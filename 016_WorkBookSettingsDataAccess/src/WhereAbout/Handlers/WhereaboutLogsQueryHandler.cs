/*
 * Lists the change log of one employee's whereabouts within a date range. Each whereabout is
 * joined to its log entries, and only entries whose ChangeDate lies between From and To, both
 * inclusive, are kept. Each log row, together with the whereabout's id, employee and type, is
 * mapped into an EmployeeWhereAbout. The result has one item per log entry, not per whereabout.
 */
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers
{
  public class WhereaboutLogsQueryHandler : Handler<WhereaboutLogsQuery, WhereaboutLogsQueryResult>
  {
    private readonly IDbConnector _dbConnector;

    public WhereaboutLogsQueryHandler(IDbConnector dbConnector)
    {
      _dbConnector = dbConnector;
    }

    public override async Task<WhereaboutLogsQueryResult> Handle(WhereaboutLogsQuery request)
    {
      // ETC depends only on request values, so every row gets the same value: true when
      // AssignedToResourceId is null or equals CurrentEmployeeId. AllDay, From, To, TzOffset and
      // Comment come from the log row, so each item shows the whereabout as it was at that change.
      var columns = _dbConnector.Db.From<EmployeeWhereaboutModel>()
        .Join<EmployeeWhereaboutModel, EmployeeWhereaboutLogModel>((ew, ewl) => ew.Id == ewl.EmployeeWhereaboutId)
        .Where<EmployeeWhereaboutModel>(x => x.EmployeeId == request.EmployeeId)
        .And<EmployeeWhereaboutLogModel>(x => x.ChangeDate >= request.From && x.ChangeDate <= request.To)
        .Select<EmployeeWhereaboutModel, EmployeeWhereaboutLogModel>((ew, ewl) => new
        {
          EmployeeWhereaboutId = ew.Id,
          ew.EmployeeId,
          ETC = request.CurrentEmployeeId == request.AssignedToResourceId || request.AssignedToResourceId == null,
          ew.WhereType,
          ewl.ChangeDate,
          ewl.ChangeType,
          ewl.AllDay,
          ewl.From,
          ewl.To,
          ewl.TzOffset,
          ewl.Comment
        });

      var employeeWhereabouts = await _dbConnector.Db.WBSelectAsync<EmployeeWhereaboutModel, EmployeeWhereAbout>(columns);

      return new WhereaboutLogsQueryResult(employeeWhereabouts);
    }
  }

  public class WhereaboutLogsQueryResult
  {
    public IReadOnlyCollection<EmployeeWhereAbout> EmployeeWhereAbouts { get; }

    public WhereaboutLogsQueryResult(IReadOnlyCollection<EmployeeWhereAbout> employeeWhereAbouts)
    {
      EmployeeWhereAbouts = employeeWhereAbouts;
    }
  }
}

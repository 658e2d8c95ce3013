/*
 * Decides whether the session user may add whereabouts for an employee. It joins employee-company
 * rows to employees of the same company, and WhereAboutAccess.GetAccessQuery adds the conditions
 * for the session user and the target employee. The handler then reports only whether any row
 * matches.
 */
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers
{
  public class WhereAboutAddAccessQueryHandler : Handler<WhereAboutAddAccessQuery, WhereAboutAddAccessQueryResult>
  {
    private readonly IDbConnector _dbConnector;

    public WhereAboutAddAccessQueryHandler(IDbConnector dbConnector)
    {
      _dbConnector = dbConnector;
    }

    public override async Task<WhereAboutAddAccessQueryResult> Handle(WhereAboutAddAccessQuery query)
    {
      var columns = _dbConnector.Db.From<EmployeeCompanyModel>();

      columns = columns
        .Join<EmployeeCompanyModel, EmployeeModel>((ec, e) => ec.CompanyId == e.CompanyId);

      // The access conditions come from WhereAboutAccess.GetAccessQuery, which receives the joined
      // base query and returns the narrowed one.
      columns = WhereAboutAccess.GetAccessQuery(columns, query.UserSessionUserId, query.EmployeeId);

      // Only existence matters here, so one matching row or many give the same true result.
      var hasAccess = await ServiceStackHacks.ExistsAsync(_dbConnector.Db, columns);

      return new WhereAboutAddAccessQueryResult(hasAccess);
    }
  }

  public class WhereAboutAddAccessQueryResult
  {
    public bool HasAccess { get; private set; }

    public WhereAboutAddAccessQueryResult(bool hasAccess)
    {
      HasAccess = hasAccess;
    }
  }
}

/*
 * Returns the ids of employees in a company that the requesting user may see. Employees are joined
 * to their resource rows and to the user's membership in that company. The query is narrowed by an
 * optional active flag and the shared whereabout access query, and only the id column is read.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class GetWhereAboutsEmployeesListQueryHandler : Handler<GetWhereAboutsEmployeesListQuery, IReadOnlyCollection<int>>
{
    private readonly IDbConnector _dbConnector;

    public GetWhereAboutsEmployeesListQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<int>> Handle(GetWhereAboutsEmployeesListQuery q)
    {
        var query = _dbConnector.Db.From<EmployeeModel>();
        // Because this is an inner join, employees without a matching resource row are dropped.
        query.Join<EmployeeModel, ResourceModel>((e, r) => e.Id == r.Id);
        // This join condition ties only the requesting user, not the listed employee, to the
        // company. No rows come back unless the user has a membership row for CompanyId.
        query.Join<EmployeeModel, EmployeeCompanyModel>((e, ec) => ec.EmployeeId == q.UserId && ec.CompanyId == q.CompanyId && e.CompanyId == q.CompanyId);

        // A null IsActive leaves active and inactive employees in the list.
        if (q.IsActive != null) query.Where(e => e.IsActive == q.IsActive);

        query = WhereAboutAccess.GetAccessQuery<EmployeeModel>(query, q.UserId);

        query.Where<ResourceModel>(r => r.UserAccountType < 5);

        query.Select(x => x.Id);
        
        // ColumnAsync reads only the first selected column, which is the employee Id.
        return await _dbConnector.Db.ColumnAsync<int>(query);
    }
}

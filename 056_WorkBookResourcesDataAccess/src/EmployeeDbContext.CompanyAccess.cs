/*
 * Builds queries over an employee's resource, employee and company-membership rows, and removes
 * capacity bookings. getEmployeesCompanyAccessQuery returns an unexecuted expression, so the
 * caller still picks how to run it. DeleteBookingsAfter reads the matching booking ids first, then
 * deletes those rows and returns the ids.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Resources.DataAccess;

public partial class EmployeeDbContext
{
    /// <summary>
    /// The employees (resources joined to their employee row) with access to a company (their EmployeeCompany rows),
    /// read as EmployeeAllowedCompanyVisualization. Active defaults to true; the client gives the employee's access
    /// level on that client (resaccess); each given company access id asks for that flag of the company access.
    /// </summary>
    private SqlExpression<Resource> getEmployeesCompanyAccessQuery(int? clientId, int? companyId, bool? active, int? userAccountTypeId, IReadOnlyCollection<int> typeIds, IReadOnlyCollection<int> companyAccessIds)
    {
        // The inner joins drop resources with no employee row or no company membership, and an
        // employee in two companies gives two rows. The left join keeps employees who have no
        // access row for the client.
        var query = dbConnector.Db.From<Resource>()
            .Join<Resource, Employee>((r, e) => r.Id == e.Id)
            .Join<Resource, EmployeeCompany>((r, ec) => r.Id == ec.EmployeeId)
            .LeftJoin<Resource, ResourceAccessDTO>((r, ra) => r.Id == ra.ResourceId && ra.CustomerId == clientId);

        // With null, only active employees come back; reaching inactive ones needs an explicit
        // false.
        var isActive = active ?? true;
        query.Where(r => r.Active == isActive);

        if (companyId != null)
            query.Where<EmployeeCompany>(ec => ec.CompanyId == companyId.Value);

        if (userAccountTypeId != null)
            query.Where(r => r.UserAccountType == userAccountTypeId);

        // An empty list adds no filter, the same as null.
        if (typeIds != null && typeIds.Count > 0)
            query.WBIn(r => (int)r.TypeId, typeIds);

        // Each requested flag adds its own condition, so asking for two flags needs both to be
        // true.
        if (companyAccessIds != null)
        {
            if (companyAccessIds.Contains((int)CompanyAccess.Finance))
                query.Where<EmployeeCompany>(ec => ec.AllowFinance);
            if (companyAccessIds.Contains((int)CompanyAccess.JobAccess))
                query.Where<EmployeeCompany>(ec => ec.AllowJobAccess);
            // This drops employees who have no access row for the client.
            if (companyAccessIds.Contains((int)CompanyAccess.AccessLevel))
                query.Where<ResourceAccessDTO>(ra => ra.AccessLevel);
        }

        query.Select<Resource, Employee, EmployeeCompany, ResourceAccessDTO>((r, e, ec, ra) => new
        {
            r.Id,
            ec.CompanyId,
            IsActive = r.Active,
            EmpName = e.EmployeeName,
            r.Initials,
            AllowFinAccEdit = ec.AllowFinance,
            ec.AllowJobAccess,
            AllowAccessLevel = ra.AccessLevel
        });

        return query;
    }
    public async Task<List<int>> DeleteBookingsAfter(int employeeId, DateTime fromDate)
    {
        // The booking on fromDate itself is included, because the filter uses >=.
        var query = dbConnector.Db.From<CapacityUsed>()
            .Where(x => x.ResourceId == employeeId && x.DayDate >= fromDate);

        // The ids are read before the delete, since they cannot be read once the rows are gone.
        // Clone keeps this Select off the query that the delete uses.
        var ids = await dbConnector.Db.SelectAsync<int>(query.Clone().Select(x => x.Id));
        if (ids.Count > 0)
            await dbConnector.Db.DeleteAsync(query);

        return ids;
    }
}

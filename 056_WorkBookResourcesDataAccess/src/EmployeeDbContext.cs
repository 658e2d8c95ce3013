/*
 * Serves employee and resource data for validation and maintenance. Most methods are existence
 * checks: employee, gender, access role, position, activity and user login. Others read an
 * employee's company or account type, read a company setting scoped to a holiday period, and run a
 * filtered company visualization query. The rest are narrow column updates on Resource and
 * Employee. Every method builds its own query on the connector's Db, so calls can be made in any
 * order.
 */
using WorkBook.Resources.DataAccess.DTO;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using CompanySetting = WorkBook.Shared.Constants.CompanyVariableEnum;

namespace WorkBook.Resources.DataAccess;

public partial class EmployeeDbContext(IDbConnector dbConnector) : IEmployeeDbContext
{
    public async Task<bool> GetEmployeeExists(int employeeId, bool onlyActive)
    {
        var query = dbConnector.Db.From<Employee>()
            .Where(x => x.Id == employeeId);

        // OrmLite's SqlExpression.Where appends with AND and mutates the query in place. The extra
        // Active filter therefore narrows the ID match without reassigning query.
        if (onlyActive)
        {
            query.Where(x => x.Active == true);
        }

        return await dbConnector.Db.ExistsAsync(query);
    }

    public async Task<int> GetEmployeeCompanyId(int employeeId)
    {
        return await dbConnector.Db.ScalarAsync<int>(dbConnector.Db.From<Employee>()
            .Where(x => x.Id == employeeId)
            .Select(x => x.CompanyId));
    }

    public async Task<string> GetCompVar20Value(int companyHolidayPeriodId, int companyId)
    {
        // The join on company ID, together with the chp.Id filter, returns a value only when the
        // holiday period belongs to the given company. A period ID from another company yields no
        // row.
        var query = dbConnector.Db.From<CompanySettings>()
            .Join<CompanySettings, CompanyHolidayPeriod>((cs, chp) => chp.CompanyId == cs.CompanyId)
            .Where<CompanySettings, CompanyHolidayPeriod>((cs, chp) => cs.Id == CompanySetting.CalendarsConflicts &&
                                                                       cs.CompanyId == companyId &&
                                                                       chp.Id == companyHolidayPeriodId)
            .Select(x => x.Value);
        
        return await dbConnector.Db.SingleAsync<string>(query);
    }

    public async Task<IReadOnlyCollection<EmployeeAllowedCompanyVisualization>> GetEmployeesCompanyVisualization(int? clientId, int? companyId, bool? active, int? userAccountTypeId, IReadOnlyCollection<int> typeIds, IReadOnlyCollection<int> companyAccessIds, IReadOnlyCollection<int> resourceIds)
    {
        var query = getEmployeesCompanyAccessQuery(clientId, companyId, active, userAccountTypeId, typeIds, companyAccessIds);
        // A null or empty resourceIds adds no ID restriction at all, rather than matching nothing.
        if (resourceIds != null && resourceIds.Count > 0)
        {
            query.WBIn(x => x.Id, resourceIds);
        }

        return await dbConnector.Db.WBSelectAsync<Resource, EmployeeAllowedCompanyVisualization>(query);
    }

    public IReadOnlyCollection<int> GetSearchResourceIds(string? searchQuery)
    {
        // Whitespace-only input is trimmed to an empty string. For example, "  " becomes "" and
        // returns an empty list without touching the database.
        var searchTrim = (string.IsNullOrEmpty(searchQuery) ? "" : searchQuery.Trim());

        if (searchTrim.Length == 0)
        {
            return new List<int>();
        }
        
        List<int>? resourceIdsByNameAndInitials = null;
        // Matches the trimmed text against both Initials and Name and collects the matching
        // resource IDs. An empty result passed to GetEmployeesCompanyVisualization as resourceIds
        // adds no ID filter there.
        resourceIdsByNameAndInitials = dbConnector.Db.TableStringComparison<Resource>(searchTrim, resourceIdsByNameAndInitials, r => r.Id,
            (false, r => r.Initials), (false, r => r.Name));

        return resourceIdsByNameAndInitials;
    }
    
    public async Task<bool> GetGenderExists(int? genderId)
    {
        var query = dbConnector.Db.From<GenderTerm>()
            .Where(x => x.Id == genderId);
        
        return await dbConnector.Db.ExistsAsync(query);
    }
    
    public async Task<bool> IsValidAccessRole(int applicationAccessRoleId)
    {
        return await dbConnector.Db.ExistsAsync(dbConnector.Db.From<ApplicationAccessRole>()
            .Where(x => x.Id == applicationAccessRoleId));
    }
    
    public async Task<bool> IsAccessRoleAllowedForUserType(int applicationAccessRoleId, int userAccountTypeId)
    {
        // Both conditions must hold on the same row, so a valid role that is tied to another user
        // type returns false.
        return await dbConnector.Db.ExistsAsync(dbConnector.Db.From<ApplicationAccessRole>()
            .Where(x => x.Id == applicationAccessRoleId &&  x.UserType == userAccountTypeId));
    }
    
    public async Task<bool> IsPositionValid(int positionId)
    {
        return await dbConnector.Db.ExistsAsync(dbConnector.Db.From<EmployeePositionDTO>()
            .Where(x => x.Id == positionId));
    }
    
    public async Task<bool> IsActivityValid(int activityId)
    {
        return await dbConnector.Db.ExistsAsync(dbConnector.Db.From<Activity>()
            .Where(x => x.Id == activityId));
    }

    public async Task<CompanyAndDepartmentValidationData?> GetCompanyAndDepartmentValidationData(int companyId, int departmentId)
    {
        // Enum values are written into the SQL text, while the company and department IDs are
        // bound as parameters. The two UNION ALL branches read different tables. DepartmentTypeId
        // tells which table a row came from. The second branch maps VISIBLE to 1 only when it
        // equals the active visibility value, otherwise 0.
        var sql =
            $@"
                SELECT {DepartmentType.EmployeeDepartment.ToInt()} AS {nameof(CompanyAndDepartmentValidationData.DepartmentTypeId)}, 
                         Approved AS {nameof(CompanyAndDepartmentValidationData.IsDepartmentApproveForCompany)}, 
                         Visibility AS {nameof(CompanyAndDepartmentValidationData.IsDepartmentShowByDefaultForCompany)}
                FROM web.CompanyDepartment
                WHERE CompanyId = @companyId
                    AND DepartmentId = @departmentId
                UNION ALL
                SELECT {DepartmentType.Company.ToInt()} AS DepartmentTypeId,  
                         OK AS IsDepartmentApproveForCompany, 
                         (CASE WHEN VISIBLE = {((int)VisibilityTypes.Active).ToString()} THEN 1 ELSE 0 END) AS IsDepartmentShowByDefaultForCompany
                FROM Company.CompDepartment
                WHERE CompanyId = @companyId
                    AND DepartmentId = @departmentId
                ";
        
        // Both branches can produce a row for the same company and department pair, and each row
        // carries its own DepartmentTypeId.
        return await dbConnector.Db.SingleAsync<CompanyAndDepartmentValidationData?>(sql, new { companyId, departmentId });
    }
    
    public async Task<bool> IsUserLoginAlreadyInUse(string userLogin)
    {
        // Checks every Resource row regardless of type or active state.
        return await dbConnector.Db.ExistsAsync(dbConnector.Db.From<Resource>()
            .Where(x => x.UserLogin == userLogin));
    }

    public async Task UpdateLDAPSetting(int resourceId, bool ldap)
    {
        // Only LDAPLogin is written. A resource whose TypeId is not 2 is left unchanged without
        // any error.
        await dbConnector.Db.UpdateOnlyAsync(() => new Resource { LDAPLogin = ldap }, x => x.Id == resourceId && x.TypeId == 2);
    }
    
    public async Task UpdateFieldsOnEmployee(int employeeId, int? employmentType, string domainLogin)
    {
        // Both fields are always written, so a null employmentType clears EmploymentTypeId instead
        // of keeping the stored value.
        await dbConnector.Db.UpdateOnlyAsync(() => new Employee { DomainLoginName = domainLogin, EmploymentTypeId = employmentType }, x => x.Id == employeeId);
    }
    
    public async Task<UserAccountType?> GetEmployeeAcountType(int employeeId)
    {
        // The account type is read from the Resource table, keyed by the employee ID.
        var query = dbConnector.Db.From<Resource>()
            .Where(x => x.Id == employeeId)
            .Select(x => x.UserAccountType);
        
        return await dbConnector.Db.ScalarAsync<UserAccountType?>(query);
    }
}

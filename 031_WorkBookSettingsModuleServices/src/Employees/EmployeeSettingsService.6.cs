/*
 * Answers the employee-settings read requests: cross-company access lists, an employee's team
 * membership, price groups and employee hourly prices. Most handlers build an OrmLite query on the
 * shared Db connection and filter it with UserSession.UserId or request values before running it.
 * The single-employee cross-access handler calls the list handler and keeps its first row. Hourly
 * prices go through Mediator instead of a direct query.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.Settings.BusinessModel.BusinessActions.Employee; (namespace held by no part)
// using WorkBook.Settings.Logic.Commands.Settings; (namespace held by no part)
// using WorkBook.Settings.Logic.Commands.Settings.EmployeePrice; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;

namespace WorkBook.Settings.Module.Services.Employees;

public partial class EmployeeSettingsService : WorkBookService
{
    [ReleaseNote("Rmo", "Cross company access list")]
    public async Task<IList<EmployeeCrossCompanyAccessFilterAccessRoleVisualization>> Get(
        EmployeeCrossCompanyAccessFilterRequest request)
    {
        // Resource shares its Id with Employee, and EmployeeCompany joins on company. Every active
        // employee in a company where the current user has AllowEmployeeSetup is returned, along
        // with that employee's access role.
        var query = Db.From<Employee>();

        query.Join<Resource>((employee, resource) => employee.Id == resource.Id);
        query.Join<EmployeeCompany>((employee, employeeCompany) => employee.CompanyId == employeeCompany.CompanyId);
        query.Join<Resource, ApplicationAccessRole>((resource, role) => resource.ApplicationAccessRoleId == role.Id);

        query.Where<EmployeeCompany>(
            x => x.EmployeeId == UserSession.UserId
                 && x.AllowEmployeeSetup);
        // Dropping null role ids lets the selected role column be read as a plain int in the tuple
        // below.
        query.Where<Resource>(x => x.ApplicationAccessRoleId != null);
        query.Where<Resource>(x => x.TypeId == ResourceType.WorkBook);
        query.Where<Resource>(x => x.UserAccountType != UserAccountType.Timekeeper);
        query.Where<Employee>(x => x.Active);

        // The tuple fields follow this column order: Item1 is the company, Item2 is the role, and
        // Item3 is the employee.
        query
            .Select<Employee, Resource, ApplicationAccessRole>((emp, ress, role) => new
            {
                CompanyId = emp.CompanyId,
                ApplicationAccessRoleId = role.UserType == UserType.Administrator
                    ? (int?)-1 // -1 for ALL access available
                    : ress.ApplicationAccessRoleId,
                Id = emp.Id
            });
        var data = await Db.SelectAsync<(int, int, int)>(query);
        // Rows are grouped by company and role pair, so the keys are unique and ToDictionary
        // cannot fail. For example, rows (5,2,10), (5,2,11) and (5,-1,12) become two entries:
        // company 5 with role 2 holding employees 10 and 11, and company 5 with role -1 holding
        // employee 12.
        var result = data
            .GroupBy(x => new { CompanyId = x.Item1, ApplicationAccessRoleId = x.Item2 })
            .ToDictionary(x => x.Key, x => x.Select(y => y.Item3))
            .Select(x => new EmployeeCrossCompanyAccessFilterAccessRoleVisualization
            {
                CompanyId = x.Key.CompanyId,
                ApplicationAccessRoleId = x.Key.ApplicationAccessRoleId,
                EmployeeIds = x.Value
            }).ToList();
        return result;
    }

    [ReleaseNote("kvt", "Get team members.")]
    public async Task<List<EmployeeTeamJoinVisualization>> Get(EmployeeSettingTeams request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        // Validate employee exists
        var employee = await Db.SingleByIdAsync<Resource>(request.ResourceId);
        if (employee == null)
            throw new WorkBookMessageException(Db.GetMessage(MessageEnum.ERR_5809), MessageEnum.ERR_5809);

        // Build the query
        var query = Db.From<ResourceTeam>();

        // The member condition sits in the join rather than in a Where. This keeps every team in
        // the result, and only the requested resource's membership row can match.
        query.LeftJoin<ResourceTeamMember>((x, y) => y.TeamId == x.Id && y.ResourceId == request.ResourceId);
        query.OrderBy(x => x.Name);

        // A raw select is used so the CASE expression can turn the joined member row into a 1 or 0
        // flag. Placeholders are swapped for quoted column names from the query and for property
        // names on the visualization type, so the columns bind by name.
        var filterBuildString =
            "{SysTeam.TeamId} AS {Id}, {SysTeam.TeamNavn} AS {TeamName}, {SysTeam.TeamStandardFlg} AS {Standard}, CASE WHEN {SysTeamData.RessId} IS NOT NULL THEN 1 ELSE 0 END AS {Member}"
                .Replace("{SysTeam.TeamId}", query.Column<ResourceTeam>(x => x.Id, true))
                .Replace("{SysTeam.TeamNavn}", query.Column<ResourceTeam>(x => x.Name, true))
                .Replace("{SysTeam.TeamStandardFlg}", query.Column<ResourceTeam>(x => x.StandardFlag, true))
                .Replace("{SysTeamData.RessId}", query.Column<ResourceTeamMember>(x => x.ResourceId, true))
                .Replace("{Id}", nameof(EmployeeTeamJoinVisualization.Id))
                .Replace("{TeamName}", nameof(EmployeeTeamJoinVisualization.TeamName))
                .Replace("{Standard}", nameof(EmployeeTeamJoinVisualization.Standard))
                .Replace("{Member}", nameof(EmployeeTeamJoinVisualization.Member));

        query.UnsafeSelect(filterBuildString);

        var result = await Db.SelectAsync<EmployeeTeamJoinVisualization>(query);
        return result;
    }

    [ReleaseNote("QJ", "Get price group list")]
    public async Task<List<EmployeePriceGroup>> Get(EmployeePriceGroupsRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        var query = Db.From<EmployeePriceGroup>();
        // When ShowInactive is set, no filter is applied and both active and inactive groups are
        // returned.
        if (!request.ShowInactive)
            query.Where<EmployeePriceGroup>(x => x.Active == true);

        var result = await Db.SelectAsync(query);
        return result;
    }

    [ReleaseNote("kvt", "Get employee prices overrides.")]
    public async Task<IEnumerable<EmployeeHoursPrice>> Get(EmployeePricesHourRequest request)
    {
        return await Mediator.Send(new GetEmployeePricesRequest(request));
    }

    [ReleaseNote("kvt", "Get company cross access for single user.")]
    public async Task<EmployeeCompanyVisualization> Get(EmployeeCrossCompanyAccessSingleRequest request)
    {
        // The list handler's filters are reused unchanged, and the result is null when no row
        // matches.
        var data = await Get(new EmployeeCrossCompanyAccessRequest()
        {
            AccessRoleId = request.AccessRoleId,
            EmployeeId = request.EmployeeId
        });
        return data.FirstOrDefault();
    }

    [ReleaseNote("kvt", "Get company cross access.")]
    public async Task<List<EmployeeCompanyVisualization>> Get(EmployeeCrossCompanyAccessRequest request)
    {
        var query = Db.From<EmployeeCompany>();

        // With no EmployeeId, the result is every row with AllowEmployeeSetup, narrowed only by
        // the optional role.
        query.Where<EmployeeCompany>(x => x.AllowEmployeeSetup);
        if (request.AccessRoleId != null)
        {
            query.Where<EmployeeCompany>(x => x.ApplicationAccessRoleId == request.AccessRoleId);
        }

        // A request for the current user limits the rows to that user's own company entries.
        if (request.EmployeeId == UserSession.UserId)
        {
            query.Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId && x.AllowEmployeeSetup == true);
        }
        else if (request.EmployeeId != null)
        {
            // For any other employee, the companies are collected from the employees whose company
            // the requested employee may set up. The result is then limited to that employee's
            // rows in those companies.
            var empFilterQuery = Db.From<Employee>();
            empFilterQuery.Join<Resource>((employee, resource) => employee.Id == resource.Id);
            empFilterQuery.Join<EmployeeCompany>((employee, employeeCompany) =>
                employee.CompanyId == employeeCompany.CompanyId);
            empFilterQuery.Join<Resource, ApplicationAccessRole>((resource, role) =>
                resource.ApplicationAccessRoleId == role.Id);

            empFilterQuery.Where<EmployeeCompany>(
                x => x.AllowEmployeeSetup == true
                     && x.EmployeeId == request.EmployeeId);

            // The lambda works on Employee, so it reads each matching employee's CompanyId, and
            // the same company can appear more than once.
            var ids = await Db.ColumnAsync<int>(empFilterQuery, x => x.CompanyId);

            query.Where(x => Sql.In(x.CompanyId, ids) && x.EmployeeId == request.EmployeeId);
        }

        var data = await Db.SelectAsync<EmployeeCompanyVisualization>(query);
        return data;
    }
}

/*
 * Answers authenticated, permission-checked requests about employees: access checks for employee
 * setup, employee listings, resolving a scope to employee ids, team ids per company, and employee
 * positions. Most handlers build an OrmLite SqlExpression, add optional filters only for the
 * request fields that are set, and run it through Db; WBIn adds an IN filter over a list of
 * values, and WBSelectAsync executes the query. The two access-check handlers first confirm that
 * the referenced rows exist and then share one private check. That check returns true when access
 * is allowed and otherwise throws a WorkBookMessageException.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Enums; (namespace held by no part)
using WorkBook.RestEngine.Helpers;
// using WorkBook.Resources.BusinessModel.Employee; (namespace held by no part)
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.Resources.Module.Logic;
using WorkBook.Shared.DataAccess.DoesItExists;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

namespace WorkBook.Resources.Module.Services
{
    [RequiredPermission()]
    [Authenticate]
    public partial class EmployeeService : WorkBookService
    {
        /// <summary>
        /// Built once per service instance in the constructor from inherited members, so it shares
        /// their database connector and providers.
        /// </summary>
        private readonly IEmployeeLogic _employeeLogic;

        public EmployeeService()
        {

            // The employee context and the existence querier use the same connector, so both work
            // against the same database as the service.
            var employeeDbContext = new EmployeeDbContext(_dbConnector);
            var doesItExistsQuerier = new DoesItExistsQuerier(_dbConnector);

            _employeeLogic = new EmployeeLogic(this, _userSessionProvider, employeeDbContext, _workbookResolver, _notifier, _messageProvider, _runInProcessExecutor, _configurationFromDb, doesItExistsQuerier);
        }


        /// <summary>
        /// Both a missing employee and a missing AccessResourceId employee produce the same
        /// Employee_09 message. The access rule is then checked against the employee's own company,
        /// not the requested employee.
        /// </summary>
        public async Task<bool> Get(EmployeeSetupAccessCheckRequest request)
        {
            var employee = await Db.SingleByIdAsync<Employee>(request.Id);
            if (employee == null)
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.Employee_09), Shared.Constants.MessageEnum.Employee_09);

            if (request.AccessResourceId.HasValue)
                if (await Db.SingleByIdAsync<Employee>(request.AccessResourceId) == null)
                    throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.Employee_09), Shared.Constants.MessageEnum.Employee_09);

            return await CompanyEmployeeSetupAccessCheck(employee.CompanyId, request.AccessResourceId);
        }

        public async Task<bool> Get(CompanyEmployeeSetupAccessCheckRequest request)
        {
            // The company must exist, or Company_GeneralData_04 is thrown before any access rule
            // is checked.
            if (!await Db.ExistsAsync(Db.From<Company>().Where(x => x.Id == request.Id)))
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.Company_GeneralData_04), Shared.Constants.MessageEnum.Company_GeneralData_04);

            return await CompanyEmployeeSetupAccessCheck(request.Id, request.AccessResourceId);

        }

        /// <summary>
        /// Succeeds only when an EmployeeCompany row links this company and resource with
        /// AllowEmployeeSetup set. A null accessResourceId means the current session user. For
        /// example, companyId 5, no resource and session user 12 require the row (5, 12, true). The
        /// method never returns false; every denial is thrown.
        /// </summary>
        private async Task<bool> CompanyEmployeeSetupAccessCheck(int companyId, int? accessResourceId = null)
        {
            accessResourceId = accessResourceId ?? UserSession.UserId;
            var q = Db.From<EmployeeCompany>()
                        .Where(x => x.CompanyId == companyId && x.EmployeeId == accessResourceId && x.AllowEmployeeSetup);
            if (!await Db.ExistsAsync(q))
            {
                var companyName = await Db.SingleAsync<string>(Db.From<Company>().Where(x => x.Id == companyId).Select(x => x.Name));

                // The message is chosen by whose access was checked. Another resource gets message
                // 06, with the employee name in place of ¤T1¤ and the company name in place of
                // ¤T2¤. The session user gets message 05, with only the company name in place of
                // ¤T1¤.
                if (accessResourceId != UserSession.UserId)
                {
                    var employeeName = await Db.SingleAsync<string>(Db.From<Employee>().Where(x => x.Id == accessResourceId).Select(x => x.EmployeeName));
                    throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.EmployeCompanySetupAccess_06)
                    .Replace("¤T1¤", employeeName)
                    .Replace("¤T2¤", companyName), Shared.Constants.MessageEnum.EmployeCompanySetupAccess_06);
                }
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.EmployeCompanySetupAccess_05)
                    .Replace("¤T1¤", companyName), Shared.Constants.MessageEnum.EmployeCompanySetupAccess_05);
            }

            return true;
        }

        /// <summary>
        /// Wraps the request in a one-element collection, passes it to the collection overload and
        /// returns its first item, or null when nothing comes back.
        /// </summary>
        public async Task<Employee?> Get(EmployeeRequest request) => (await Get([request])).FirstOrDefault();

        public async Task<List<Employee>> Get(EmployeesRequest request)
        {
            // The base resource query comes from resolving another request. Joining Employee on
            // the shared Id keeps only the resources that are employees.
            var responseModels = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Resources.Resource>>(new Shared.ServiceModel.Requests.Resources.ResourceSQLExpressionRequest());
            responseModels.Join<Employee>((x, y) => x.Id == y.Id);
            // Each filter is added only when its request field is set. A null Active, null
            // CompanyId, or null or empty UserAccountTypes leaves that dimension unfiltered.
            if (request.Active != null)
                responseModels.Where(x => x.Active == request.Active);

            responseModels.OrderBy<Employee>(x => x.EmployeeName);

            if (request.CompanyId != null)
                responseModels.Where<Employee>(x => x.CompanyId == request.CompanyId);

            if (request.UserAccountTypes != null && request.UserAccountTypes.Any())
                responseModels.WBIn(x => x.UserAccountType, request.UserAccountTypes);

            return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Resources.Resource, Employee>(responseModels);
        }
        /// <summary>
        /// An empty or null Scope returns an empty list without querying. When Union is null or
        /// true, each scope category runs as its own query and the ids are combined (OR). When
        /// Union is false, every category filter is stacked on one query (AND). For example, with
        /// Employees [1,2] and Department [7], union returns ids 1 and 2 plus everyone in
        /// department 7. Intersection returns only those of 1 and 2 who are in department 7.
        /// </summary>
        public async Task<List<int>> Get(EmployeeScopeRequest request)
        {
            List<int> ret = new List<int>();
            if (request.Scope == null || request.Scope.Length == 0)
                return ret;

            Dictionary<string, List<int>>? extendedData = ExtendedDataHelper.GenerateExtendedData(request.Scope, false);

            var originalQ = Db.From<Employee>();
            if (request.CompanyId.HasValue)
                originalQ.Where<Employee>(e => e.CompanyId == request.CompanyId.Value);
            if (request.Active.HasValue)
                originalQ.Where<Employee>(e => e.Active == request.Active.Value);
            // Projecting only Id lets every clone and the final query be read as a list of ints.
            originalQ.Select(x => x.Id);

            if (extendedData.ContainsKey("Employees"))
            {
                if (!request.Union.HasValue || request.Union.Value)
                {
                    // Cloning keeps originalQ free of this category's filter, so the next category
                    // starts again from only the company and active filters.
                    SqlExpression<Employee> q = originalQ.Clone();
                    q.WBIn(x => x.Id, extendedData["Employees"]);

                    ret.AddRange(await Db.WBSelectAsync<Employee, int>(q));
                }
                else
                    originalQ.WBIn(x => x.Id, extendedData["Employees"]);
            }

            if (extendedData.ContainsKey("Team"))
            {
                if (!request.Union.HasValue || request.Union.Value)
                {
                    SqlExpression<Employee> q = originalQ.Clone();
                    // An employee in several of the listed teams matches the join once per team.
                    // Those repeated ids are removed by the Distinct below.
                    q.Join<Employee, ResourceTeamMember>((e, rt) => e.Id == rt.ResourceId)
                        .WBIn<Employee, ResourceTeamMember>(rt => rt.TeamId, extendedData["Team"]);

                    ret.AddRange(await Db.WBSelectAsync<Employee, int>(q));
                }
                else
                    originalQ.Join<Employee, ResourceTeamMember>((e, rt) => e.Id == rt.ResourceId)
                        .WBIn<Employee, ResourceTeamMember>(rt => rt.TeamId, extendedData["Team"]);

            }

            if (extendedData.ContainsKey("Department"))
            {
                if (!request.Union.HasValue || request.Union.Value)
                {
                    SqlExpression<Employee> q = originalQ.Clone();
                    q.WBIn(x => x.DepartmentId, extendedData["Department"]);

                    ret.AddRange(await Db.WBSelectAsync<Employee, int>(q));
                }
                else
                    originalQ.WBIn(x => x.DepartmentId, extendedData["Department"]);

            }

            if (extendedData.ContainsKey("Skills"))
            {
                if (!request.Union.HasValue || request.Union.Value)
                {
                    SqlExpression<Employee> q = originalQ.Clone();
                    q.Join<Employee, SkillsReference>((e, sr) => e.Id == sr.ResourceId)
                        .WBIn<Employee, SkillsReference>(sr => sr.SkillsId, extendedData["Skills"]);

                    ret.AddRange(await Db.WBSelectAsync<Employee, int>(q));
                }
                else
                    originalQ.Join<Employee, SkillsReference>((e, sr) => e.Id == sr.ResourceId)
                        .WBIn<Employee, SkillsReference>(sr => sr.SkillsId, extendedData["Skills"]);
            }

            if (extendedData.ContainsKey("EmploymentType"))
            {
                if (!request.Union.HasValue || request.Union.Value)
                {
                    SqlExpression<Employee> q = originalQ.Clone();
                    q.WBIn(x => x.EmploymentTypeId, extendedData["EmploymentType"]);

                    ret.AddRange(await Db.WBSelectAsync<Employee, int>(q));
                }
                else
                    originalQ.WBIn(x => x.EmploymentTypeId, extendedData["EmploymentType"]);
            }

            if (extendedData.ContainsKey("Position"))
            {
                if (!request.Union.HasValue || request.Union.Value)
                {
                    SqlExpression<Employee> q = originalQ.Clone();
                    q.WBIn(x => x.EmployeePosition, extendedData["Position"]);

                    ret.AddRange(await Db.WBSelectAsync<Employee, int>(q));
                }
                else
                    originalQ.WBIn(x => x.EmployeePosition, extendedData["Position"]);
            }


            // Only intersection mode runs originalQ. If no known category key is present in that
            // mode, the result is every employee passing the company and active filters. In union
            // mode the same case yields an empty list.
            if (request.Union.HasValue && !request.Union.Value)
                ret.AddRange(await Db.WBSelectAsync<Employee, int>(originalQ));


            // Duplicates arise from overlapping categories and from joins, and sorting makes the
            // order ascending. For example, [5, 3, 5] becomes [3, 5].
            ret = ret.Distinct().ToList();

            ret.Sort();
            return ret;
        }

        /// <summary>
        /// Returns the distinct ids of the teams that have at least one member who is an employee
        /// of the company, optionally only active ones. Distinct is needed because members of the
        /// same team repeat its id.
        /// </summary>
        public async Task<List<int>> Get(CompanyResourcesTeamRequest request)
        {
            var responseModels = Db.From<ResourceTeamMember>()
                .Join<ResourceTeamMember, Employee>((rtm, e) => rtm.ResourceId == e.Id)
                .Where<Employee>(e => e.CompanyId == request.CompanyId);
            if (request.Active != null)
                responseModels.Where<Employee>(e => e.Active == request.Active!.Value);
            responseModels.Select<ResourceTeamMember>(x => x.TeamId);

            return (await Db.SelectAsync<int>(responseModels)).Distinct().ToList();
        }

        public async Task<IEnumerable<EmployeePositionDTO>> Get(EmployeePositionsRequest request)
        {
            // Loads every position row and orders them by Title in memory, not in SQL.
            var ret = await Db.SelectAsync<EmployeePositionDTO>();
            return ret.OrderBy(x => x.Title);
        }

        public async Task<EmployeePositionDTO?> Get(EmployeePositionRequest request)
        {
            // Yields null when no position has the id.
            return await Db.SingleAsync<EmployeePositionDTO>(x => x.Id == request.Id);
        }

        public async Task<List<EmployeePositionDTO>?> Get(EmployeePositionRequest[] requests)
        {
            // The ids are enumerated when WBIn builds the IN filter. Requests that repeat an id
            // still return that position once.
            var ids = requests.Select(x => x.Id);
            var responseModels = Db.From<EmployeePositionDTO>()
                                    .WBIn(x => x.Id, ids);


            return await Db.WBSelectAsync(responseModels);
        }
    }
}

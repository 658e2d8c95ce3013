using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Common;
using ServiceStack.Web;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.Customers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Customers.Visualization; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.MasterData; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Cases; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Customers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Invoicing; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.MasterData; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Resource.Visualization; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
// using WorkBook.Shared.ServiceModel.DTO.Violation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Cases; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Customers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Teams; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Violation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Violation; (namespace held by no part)
using WorkBook.Utility;
using EmployeeTitle = WorkBook.Shared.ServiceModel.DTO.Resources.Employee.EmployeePositionDTO;


namespace WorkBook.Settings.Module.Services.Employees
{
    /// <summary>
    /// EmployeeSettingsServices concerns licenses, hourprices and hourpricegroups
    /// </summary>
    [Authenticate]
    public partial class EmployeeSettingsService : WorkBookService
    {

        /// <summary>
        /// Return an employee hours price based on id
        /// </summary>
        public async Task<EmployeeHoursPrice> Get(EmployeePriceHourRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            // The access check is a join, so a price the caller may not see comes back as null
            // rather than as an error.
            var expr = GetAccessCheckExpression();
            expr.Where(ehp => ehp.Id == request.Id);
            return await Db.SingleAsync(expr);
        }

        /// <summary>
        /// Get employee price. If pricegroup is passed back, request this method again with this pricegroup to the get hourprice
        /// </summary>
        public async Task<EmployeeHoursPrice> Get(EmployeeCurrentPricesHourRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            var expr = GetAccessCheckExpression();
            expr.Where(ehp => ehp.EmployeeId == request.Id);
            // The clone is taken before the date filter and ordering are added, so the fallback
            // query keeps only the access check and the employee filter. If no price is valid yet,
            // the fallback returns the earliest future one. Example: prices valid from day 10 and
            // day 40. On day 25 the first query returns day 10. On day 5 it finds nothing, and the
            // fallback returns day 10.
            var query2 = expr.Clone();

            // Today's date has its time part removed, so a price valid from today already counts
            // as current.
            expr.Where(ehp => ehp.ValidFrom <= DateTime.Now.Date);
            expr.OrderByDescending(x => x.ValidFrom);

            query2.OrderBy(x => x.ValidFrom);

            // SingleAsync takes the first row in the given order, which here is the latest price
            // not after today. It returns null when no row exists or the caller lacks access to
            // the employee's company.
            var result = await Db.SingleAsync(expr);
            if (result == null)
            {
                result = await Db.SingleAsync(query2);
            }

            return result;
        }

        /// <summary>
        /// Return a List with Employee hourprices, filtered by request params. ValidFrom is the only filter in dateperiod
        /// </summary>
        public async Task<IEnumerable<EmployeeHoursPrice>> Get(EmployeePricesHourRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            var expr = GetAccessCheckExpression();

            if (request.EmployeeId.HasValue)
            {
                expr.Where(x => x.EmployeeId == request.EmployeeId);
            }
            if (request.ValidFrom.HasValue)
            {
                expr.Where(x => x.ValidFrom >= request.ValidFrom);
            }
            if (request.EmployeePosition.HasValue)
            {
                // Employee filters work here because the access-check expression already joins
                // Employee.
                expr.Where<Employee>(x => x.EmployeePosition == request.EmployeePosition);
            }
            if (request.PriceGroupId.HasValue)
            {
                expr.Where<Employee>(x => x.PriceGroupId == request.PriceGroupId);
            }
            if (request.ActiveEmployees.HasValue)
            {
                expr.Where<Employee>(x => x.Active == request.ActiveEmployees);
            }

            // The raw column list uses the EmpHrsPrice and Emp table names directly, so they must
            // match the tables mapped for EmployeeHoursPrice and Employee.
            expr.Select("EmpHrsPrice.*, Emp.EmpName AS Name");

            // Sorting by name and then by date happens in memory after the whole filtered set is
            // loaded.
            return (await Db.SelectAsync(expr)).OrderBy(x => x.Name).ThenBy(x=> x.ValidFrom);
        }

        /// <summary>
        /// return created hrs price, with id.
        /// </summary>
        [RequiredRole("2")]
        public async Task<EmployeeHoursPrice> Put(EmployeePriceHourNewRequest request)
        {
            // This throws before the procedure runs, so nothing is inserted for an employee the
            // caller cannot set up.
            await EmployeeAccessCheck(request.EmployeeId);
            using (var cmd = Db.SqlProc("EmpHrsPriceAdd", new { UserId = base.UserSession.UserId, EmpId = request.EmployeeId }, false))
            {
                // The procedure reports the new record id through this output parameter, which is
                // read only after execution.
                var idParam = cmd.AddParam("NewRecID", null, ParameterDirection.Output, DbType.Int32);

                await cmd.ExecuteNonQueryAsync();
                // Listeners are notified before the new row is read back, so they may query it at
                // the same moment.
                this.SendToChannel("EmployeeHoursPriceUpdated", new { EmpHPID = Convert.ToInt32(idParam.Value), Operation = "Insert", EmpID = request.EmployeeId });

                return await Db.SingleByIdAsync<EmployeeHoursPrice>(Convert.ToInt32(idParam.Value));
            }
        }

        /// <summary>
        /// Update a HrsPrice through a patch
        /// </summary>
        [RequiredRole("2")]
        public async Task<object> Post(EmployeeHoursPrice request)
        {
            var patch = CreatePatchDictionary(request, true);
            return await Patch(new EmployeePriceHourPatchRequest { Patch = patch } );
        }

        /// <summary>
        /// Patch a record based on a patch dictionary
        /// </summary>
        [RequiredRole("2")]
        public async Task<EmployeeHoursPrice> Patch(EmployeePriceHourPatchRequest request)
        {
            // The record is loaded first because both the access check and the notification need
            // its employee id.
            var existing = await Db.SingleByIdAsync<EmployeeHoursPrice>(request.Id);

            await EmployeeAccessCheck(existing.EmployeeId);
            using (var cmd = Db.SqlProc("EmpHrsPriceEdit", new { UserId = base.UserSession.UserId, EmpHPID = request.Id }, false))
            {
                // Only the fields present in the patch dictionary become procedure parameters.
                PatchHelper.AddParams<EmployeeHoursPrice>(cmd, request.Patch);

                await cmd.ExecuteNonQueryAsync();

                this.SendToChannel("EmployeeHoursPriceUpdated", new { EmpHPID = request.Id, Operation = "Update", EmpID = existing.EmployeeId });
                return await Db.SingleByIdAsync<EmployeeHoursPrice>(request.Id);
            }
        }

        /// <summary>
        /// Delete a EmployeeHoursPrice by its id. (Deprecated as of version 13.0. Use EmployeePriceHourDeleteRequest instead).
        /// </summary>
        [RequiredRole("2")]
        [Obsolete("Deprecated as of version 13.0. Use EmployeePriceHourDeleteRequest instead")]
        public async Task<bool> Delete(EmployeePriceHourRequest request)
        {
            return await Delete(new EmployeePriceHourDeleteRequest { Id = request.Id });
        }

        /// <summary>
        /// Delete a EmployeeHoursPrice by its id.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(EmployeePriceHourDeleteRequest request)
        {
            // A missing record and one outside the caller's access both return false, and no
            // delete is attempted.
            var expr = GetAccessCheckExpression();
            expr.Where(x => x.Id == request.Id);
            var existing = await Db.SingleAsync(expr);
            if (existing == null) { return false; }

            using (var proc = Db.SqlProc("EmpHrsPriceDelete", new { UserId = base.UserSession.UserId, EmpHPID = request.Id }, false))
            {
                await proc.ExecuteNonQueryAsync();
                this.SendToChannel("EmployeeHoursPriceUpdated", new { EmpHPID = request.Id, Operation = "Delete", EmpID = existing.EmployeeId });
                return true;
            }
        }

        /// <summary>
        /// A helper method to create the employee access check
        /// </summary>
        private SqlExpression<EmployeeHoursPrice> GetAccessCheckExpression()
        {
            // Inner joins mean only prices of employees in a company where the caller has an
            // EmployeeCompany row with AllowEmployeeSetup survive.
            var expr = Db.From<EmployeeHoursPrice>();
            expr.Join<Employee>((ehp, e) => ehp.EmployeeId == e.Id);
            expr.Join<Employee, EmployeeCompany>((e, ec) => (e.CompanyId == ec.CompanyId) && ec.EmployeeId == UserSession.UserId);
            expr.Where<EmployeeCompany>(ec => ec.AllowEmployeeSetup == true);

            return expr;
        }

        /// <summary>
        /// A check that the current can work with the specified employee
        /// </summary>
        private async Task EmployeeAccessCheck(int employeeId)
        {
            var sq = Db.From<Employee>();
            sq.Join<Employee, EmployeeCompany>((e, ec) => (e.CompanyId == ec.CompanyId) && ec.EmployeeId == UserSession.UserId);
            sq.Where<EmployeeCompany>(ec => ec.AllowEmployeeSetup == true);
            sq.Where<Employee>(x => x.Id == employeeId);
            // Same rule as the access-check expression, but checks an employee rather than a price
            // row.
            var hasEmployeeAccess = await ServiceStackHacks.ExistsAsync(Db, sq);
            if(!hasEmployeeAccess)
            {
                var companyRoleRequired = Db.From<Employee>();
                companyRoleRequired.Join<Employee, Company>((e, c) => e.CompanyId == c.Id);
                companyRoleRequired.Where(x => x.Id == employeeId);
                companyRoleRequired.Select<Company>(x => new { x.Name });

                // The company name is fetched only to build the error message.
                var comp = await Db.SingleAsync<Company>(companyRoleRequired);

                // A null result means no employee or company row matched, so the "no longer
                // exists" message gets a null name.
                if(comp == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.EMPLOYEE_HAS_CROSS_COMPANY_NO_LONGER_EXIST, comp?.Name), MessageEnum.EMPLOYEE_HAS_CROSS_COMPANY_NO_LONGER_EXIST);
                }

                // The employee exists, but the caller has no setup right in that employee's
                // company, so this always throws.
                throw new WorkBookMessageException(GetMessage(MessageEnum.EMPLOYEE_IS_ONLY_AVAILABLE_THROUGH_CROSS_COMPANY_ACCESS, comp.Name), MessageEnum.EMPLOYEE_IS_ONLY_AVAILABLE_THROUGH_CROSS_COMPANY_ACCESS);
            }
        }

        #region PRICE GROUPS


        /// <summary>
        /// Return a employee price group by id.
        /// </summary>
        public async Task<EmployeePriceGroup> Get(EmployeePriceGroupRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            return await Db.SingleByIdAsync<EmployeePriceGroup>(request.Id);
        }

        /// <summary>
        /// Return a list of price groups, that are filtered by ShowInactive optional parameter.
        /// </summary>
        public async Task<List<EmployeePriceGroup>> Get(EmployeePriceGroupsRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            var expr = Db.From<EmployeePriceGroup>();

            // By default only active groups are returned; ShowInactive adds the inactive ones.
            if (!request.ShowInactive)
            {
                expr.Where<EmployeePriceGroup>(x => x.Active == true);
            }

            return await Db.SelectAsync(expr);
        }

        /// <summary>
        /// Patch a employee price group.
        /// </summary>
        [RequiredRole("2")]
        public async Task<EmployeePriceGroup> Patch(EmployeePriceGroupPatchRequest request)
        {
            // Price groups are system settings, so the settings check is limited to those.
            await CheckAccessToSettings();

            var dataObject = await this.PatchObject<EmployeePriceGroup>(_userSessionProvider, request.Patch);

            return await dataObject.Execute(true);
        }

        /// <summary>
        /// Deactivate a employee price group by id.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Post(EmployeePriceGroupDeactivateRequest request)
        {
            await CheckAccessToSettings();
            using (var proc = Db.SqlProc("EmpPriceGroupDeactivate", new { UserId = base.UserSession.UserId, EmpHPGroupID = request.Id }, false))
            {
                await proc.ExecuteNonQueryAsync();
                return true;
            }
        }

        /// <summary>
        /// Create a new EmployeePriceGroup.
        /// </summary>
        [RequiredRole("2")]
        public async Task<EmployeePriceGroup> Put(EmployeePriceGroup request)
        {
            await CheckAccessToSettings();
            // InsertAsync returns the identity as a long, which is narrowed to the int id. The row
            // is then re-read so the caller gets the stored values.
            var pricegroupId = Convert.ToInt32(await Db.InsertAsync(request, selectIdentity: true));
            return await this.Get(new EmployeePriceGroupRequest { Id = pricegroupId });
        }

        #endregion


        /// <summary>
        /// Get employee teams
        /// </summary>
        public async Task<List<EmployeeTeamJoinVisualization>> Get(EmployeeSettingTeams request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            //Make sure that the employee exists
            var existingResource = await Db.SingleByIdAsync<Resource>(request.ResourceId);
            // An unknown resource throws instead of returning an empty list.
            if (existingResource == null)
            {
                throw new WorkBookMessageException(Db.GetMessage(MessageEnum.RESOURCE_DOES_NO_LONGER_EXIST), MessageEnum.RESOURCE_DOES_NO_LONGER_EXIST);
            }

            var expr = Db.From<ResourceTeam>();
            // The resource filter sits in the join condition, so every team is still listed.
            // Member becomes 1 only for teams that contain the resource. Moving it to a WHERE
            // clause would drop the non-member teams.
            expr.LeftJoin<ResourceTeamMember>((x, y) => y.TeamId == x.Id && y.ResourceId == request.ResourceId);
            expr.OrderBy(x => x.Name);

            //Create custom select as EmployeeTeamJoinVisualization to ER can't default go get all the fields from Employee.
            string select = @"{SysTeam.TeamId} AS {Id}, {SysTeam.TeamNavn} AS {TeamName}, {SysTeam.TeamStandardFlg} AS {Standard}, CASE WHEN {SysTeamData.RessId} IS NOT NULL THEN 1 ELSE 0 END AS {Member}"
                .Replace("{SysTeam.TeamId}", expr.Column<ResourceTeam>(x => x.Id, true))
                .Replace("{SysTeam.TeamNavn}", expr.Column<ResourceTeam>(x => x.Name, true))
                .Replace("{SysTeam.TeamStandardFlg}", expr.Column<ResourceTeam>(x => x.StandardFlag, true))
                .Replace("{SysTeamData.RessId}", expr.Column<ResourceTeamMember>(x => x.ResourceId, true))
                .Replace("{Id}", nameof(EmployeeTeamJoinVisualization.Id))
                .Replace("{TeamName}", nameof(EmployeeTeamJoinVisualization.TeamName))
                .Replace("{Standard}", nameof(EmployeeTeamJoinVisualization.Standard))
                .Replace("{Member}", nameof(EmployeeTeamJoinVisualization.Member));

            // The select text is passed through unchanged, so every placeholder must already be
            // replaced with a table-prefixed column or a property name.
            expr.UnsafeSelect(select);

            return await Db.SelectAsync<EmployeeTeamJoinVisualization>(expr);
        }




        #region CROSSCOMPANYACCESS

        /// <summary>
        /// Get single cross company access.
        /// </summary>
        [RequiredRole("2")]
        public async Task<EmployeeCompanyVisualization> Get(EmployeeCrossCompanyAccessSingleRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            //Make sure that the employee exists
            var existingEmployee = await Db.SingleByIdAsync<Employee>(request.Id);
            if (existingEmployee == null)
            {
                throw new WorkBookMessageException(Db.GetMessage(MessageEnum.THE_EMPLOYEE_SELECTED_NO_LONGER_EXISTS_IN_THE_SYSTEM), MessageEnum.THE_EMPLOYEE_SELECTED_NO_LONGER_EXISTS_IN_THE_SYSTEM);
            }

            var expr = GetCrossCompanyAccessSqlExpression(request.ShowInactiveRoles);
            expr.Where<EmployeeCompany>(x => x.EmployeeId == request.Id);

            //Set fields in select.
            expr.UnsafeSelect(CrossCompanyAccessSelectStatement());

            var cca = await Db.SingleAsync<EmployeeCompanyVisualization>(expr);

            // The deputy is loaded in a separate query and only when an id is set.
            if (cca != null && cca.DeputyEmployeeId.HasValue)
            {
                cca.DeputyEmployee = await this.Db.SingleByIdAsync<Employee>(cca.DeputyEmployeeId);
            }

            return cca;
        }

        /// <summary>
        /// Get all cross company access.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<EmployeeCompanyVisualization>> Get(EmployeeCrossCompanyAccessFilterRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            var expr = GetCrossCompanyAccessSqlExpression(request.ShowInactiveRoles);

            //Apply filter
            if (request.HasFilter())
            {
                // Each filter is applied against the alias of the joined table it targets.
                request.ApplyFilterToQuery<Employee>(expr, "Employee", true);
                request.ApplyFilterToQuery<EmployeeTitle>(expr, Alias.EMPLOYEE_TITLE, true);
                request.ApplyFilterToQuery(expr, "Department", true);
                request.ApplyFilterToQuery(expr, "Deputy", true);
                request.ApplyFilterToQuery(expr, DtoConstants.EMPLOYEE_COMPANY_ACCESSROLE_FULLNAME_ALIAS, true);
            }
            else
            {
                // The default ordering by long name is used only when no filter is given.
                expr.OrderBy<Employee>(x => x.EmployeeName);
            }

            // Set paging information on request
            expr.ApplyPagingInformation(request);

            //Set fields in select.
            expr.UnsafeSelect(CrossCompanyAccessSelectStatement());

            return await Db.SelectAsync<EmployeeCompanyVisualization>(expr);
        }

        /// <summary>
        /// Used to get all EmployeeCompanyVisualization for given employee
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<List<EmployeeCompanyVisualization>> Get(EmployeeCrossCompanyAccessRequest request)
        {
            var expr = GetCrossCompanyAccessSqlExpression(false);

            expr.Where<Employee>(x => x.Id == request.EmployeeId);
            expr.Select(Constants.ALL + ", EmpComp.AccessRoleId AS AccessRoleId"); // Fix issue when record has same name in multiply tables.

            return await Db.SelectAsync<EmployeeCompanyVisualization>(expr);
        }

        private SqlExpression<EmployeeCompany> GetCrossCompanyAccessSqlExpression(bool showInactiveRoles)
        {
            var expr = Db.From<EmployeeCompany>();
            expr.Join<EmployeeCompany, Employee>((ec, em) => ec.EmployeeId == em.Id);
            expr.Join<Employee, EmployeeTitle>((em, et) => em.EmployeePosition == et.Id);
            expr.LeftJoin<Employee, EmployeeAdditionals>((em, ea) => em.Id == ea.EmployeeId && ea.DisplayName == "DepartmentNumber");
            // This inner join drops access rows whose access role has no matching record.
            expr.Join<EmployeeCompany, EmployeeCompanyAccessRole>((ec, ecar) => ec.AccessRoleId == ecar.Id);

            //with inactive access roles.
            if (showInactiveRoles == false)
            {
                // Without showInactiveRoles, rows with an inactive access role are excluded.
                expr.Where<EmployeeCompanyAccessRole>(x => x.Active == true);
            }

            return expr;
        }

        private string CrossCompanyAccessSelectStatement()
        {
            // Placeholders in the shared select text are replaced with the aliased title, role
            // name and role active columns.
            return Constants.EMPLOYEE_ALL_GENERIC
                                .Replace(Constants.EMPLOYEE_TITLE_ALIAS, AliasColumn<EmployeeTitle>(x => x.Title, Constants.EMPLOYEE_TITLE_ALIAS))
                                .Replace(ALIAS_EMPLOYEE_COMPANY_ACCESSROLE_NAME, AliasColumn<EmployeeCompanyAccessRole>(x => x.Name, ALIAS_EMPLOYEE_COMPANY_ACCESSROLE_NAME))
                                .Replace(ALIAS_EMPLOYEE_COMPANY_INACTIVE_ACCESSROLE, AliasColumn<EmployeeCompanyAccessRole>(x => x.Active, ALIAS_EMPLOYEE_COMPANY_INACTIVE_ACCESSROLE));
        }

        /// <summary>
        /// Get all active access roles for filter for cross company access
        /// </summary>
        public async Task<IList<EmployeeCrossCompanyAccessFilterAccessRoleVisualization>> Get(EmployeeCrossCompanyAccessFilterAccessRoleRequest request)
        {
            var expr = Db.From<EmployeeCompanyAccessRole>();
            // Only active roles are offered as filter choices.
            expr.Where<EmployeeCompanyAccessRole>(x => x.Active);
            expr.OrderBy(x => x.Name);

            return await Db.SelectAsync<EmployeeCrossCompanyAccessFilterAccessRoleVisualization>(expr);
        }






        #endregion
    }
}

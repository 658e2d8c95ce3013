/*
 * Creates employee settings records: it links an employee to a creditor account, and it creates a
 * year of monthly targets. The creditor method branches on whether a creditor id is given. With an
 * id, it loads that financial partner, checks settings access for the partner's company, and runs
 * a stored procedure. Without one, it checks the request's company and runs a different procedure.
 * Each branch reads the new row back through an output parameter. The target method checks access,
 * refuses a year that already exists for the employee, inserts, and returns the row through the
 * Get handler.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;

namespace WorkBook.Settings.Module.Services.Employees
{
    public partial class EmployeeSettingsService : WorkBookService
    {
        /// <summary>
        /// Adds an ARP creditor account to an employee
        /// </summary>
        public async Task<EmployeeCreditorMapping> Post(EmployeeCreditorMappingCreateRequest request)
        {
            // A null creditor id takes the else branch, which runs EmployeeMakeCreditor for the
            // request's CompanyId.
            if (request.CreditorId != null)
            {
                var selectedUsers = await Db.SingleByIdAsync<FinancialPartner>(request.CreditorId);
                // An unknown creditor id fails before any access check or write.
                if (selectedUsers == null)
                {
                    throw MessageException(MessageEnum.EmployeeAccountNotFound);
                }
                // Access is checked against the partner's own company, not the request's
                // CompanyId.
                await CheckAccessToSettings(selectedUsers.CompanyId);
                using var cmd = Db.SqlProc("EmpArpAccountCreate", new{ newsessionuserid = UserSession.UserId, empid = request.EmployeeId, arpaccid = request.CreditorId, useee = request.UseExpenseEntry, useva = request.UseMileage, usesa = request.UseSubsistenceAllowance, showob = request.DisplayInPersonalOutlays });
                // The output parameter is added before execution, and its value is read only after
                // ExecuteNonQueryAsync completes.
                var resultId = cmd.AddParam("NewRecId", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.Int32);
                await cmd.ExecuteNonQueryAsync();
                // The procedure's output is the new mapping's primary key, so the mapping is
                // loaded by id.
                return await Db.SingleByIdAsync<EmployeeCreditorMapping>(Convert.ToInt32(resultId.Value));
            }
            else
            {
                await CheckAccessToSettings(request.CompanyId);
                using var cmd = Db.SqlProc("EmployeeMakeCreditor", new { newsessionuserid = UserSession.UserId, empid = request.EmployeeId, arpaccid = request.CompanyId, useee = request.UseExpenseEntry, useva = request.UseMileage, usesa = request.UseSubsistenceAllowance, showob = request.DisplayInPersonalOutlays });
                var id = cmd.AddParam("NewArpAccId", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.Int32);
                await cmd.ExecuteNonQueryAsync();
                // This output is an account id, not a mapping id, so the mapping is matched on
                // account and employee together.
                var result = await Db.SelectAsync(Db.From<EmployeeCreditorMapping>().Where(x => x.AccountId == Convert.ToInt32(id.Value) && x.EmployeeId == request.EmployeeId));
                // Returns null when no matching mapping row exists.
                return result.FirstOrDefault();
            }
        }

        /// <summary>
        /// An empty post to an employee monthly target creation
        /// </summary>
        public async Task<EmployeeMonthlyTarget> Post(EmployeeMonthlyTarget request)
        {
            await CheckAccessToSettings();
            // The bool result is discarded; the call is made only for its employee-level check.
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest() {Id = request.EmployeeId });
            var employeeTargets = Db.From<EmployeeMonthlyTarget>();
            // Successive OrmLite Where calls are joined with AND, limiting the query to this
            // employee and year.
            employeeTargets.Where(x => x.YearNumber == request.YearNumber);
            employeeTargets.Where(x => x.EmployeeId == request.EmployeeId);
            // If any row exists for this employee and year, a second post for them is refused.
            if ((await Db.SelectAsync(employeeTargets)).Any())
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.YearTargetsAlreadyExist), MessageEnum.YearTargetsAlreadyExist);
            }
            // Passing true returns the new identity, which is cast to int and used to re-read the
            // stored row.
            var id = (int)await Db.InsertAsync(request, true);
            return await Get(new EmployeeMonthlyTargetRequest{ Id = id });
        }
    }
}

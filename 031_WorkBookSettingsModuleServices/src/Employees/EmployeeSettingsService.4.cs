/*
 * Creates and deletes employee monthly targets and deletes employee creditor mappings. Each method
 * checks settings access before changing data, and the target methods also resolve an employee
 * setup access check for the affected employee. Writes go through OrmLite on the shared Db
 * connection, except the creditor mapping delete, which runs a stored procedure.
 */
using System;
using System.Linq;
using System.Data;
using System.Threading.Tasks;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.Shared.Media;
using WorkBook.RestEngine;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Utility.Extensions; (namespace held by no part)

// using WorkBook.Settings.Module.Utility; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Settings.Logic.Extensions; (namespace held by no part)
// using WorkBook.Shared.Security.Constants; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;

using QueryAccount = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using DtoSettingsResource = WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using DtoFinanceAdministration = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using QueryEmployee = WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using QuerySettingsResource = WorkBook.Shared.ServiceModel.Requests.Settings.Resource;


namespace WorkBook.Settings.Module.Services.Employees
{
    /// <summary>
    /// This service class handles employee specific settings
    /// </summary>
    public partial class EmployeeSettingsService : WorkBookService
    {
        #region POST/PUT

        [RequiredRole(AccessLevelGroupTypeEnum.BasicOperations)]
        public async Task<DtoSettingsResource.EmployeeMonthlyTarget> Put(DtoSettingsResource.EmployeeMonthlyTarget request)
        {
            // A null company id is passed because a monthly target is not tied to a company here.
            await CheckAccessToSettings((int?)null, true);

            // The resolved value is discarded; the call is made only for its access check on the
            // request's employee.
            _ = await this.ResolveAsync<bool>(new QueryEmployee.EmployeeSetupAccessCheckRequest { Id = request.EmployeeId });

            // Only one target may exist per employee and year, so a row with the same YearNumber
            // and EmployeeId makes the insert fail with a message exception.
            var targetQuery = Db.From<DtoSettingsResource.EmployeeMonthlyTarget>();

            targetQuery.Where(x => x.YearNumber == request.YearNumber);
            targetQuery.Where(x => x.EmployeeId == request.EmployeeId);

            if ((await Db.SelectAsync(targetQuery)).Any())
            {
                throw new WorkBookMessageException(GetMessage((MessageEnum)MessageEnumSettings.EmployeeMonthlyTargetAlreadyExists), (MessageEnum)MessageEnumSettings.EmployeeMonthlyTargetAlreadyExists);
            }

            // With selectIdentity the insert returns the new identity as a long, cast to int, and
            // the row is then read back through Get so the caller receives the stored record.
            var id = (int)await Db.InsertAsync(request, selectIdentity: true);

            return await Get(new QuerySettingsResource.EmployeeMonthlyTargetRequest { Id = id });
        }

        #endregion

        #region DELETE

        [RequiredRole(AccessLevelGroupTypeEnum.BasicOperations)]
        public async Task<bool> Delete(QuerySettingsResource.EmployeeCreditorMappingDeleteRequest request)
        {
            // The mapping is loaded first because its AccountId leads to the creditor whose
            // company decides access; an unknown id returns false instead of throwing.
            var existingCreditorMapping = await Db.SingleByIdAsync<DtoSettingsResource.EmployeeCreditorMapping>((int)request.Id);

            if (existingCreditorMapping is not null)
            {
                var creditor = await this.ResolveAsync<DtoFinanceAdministration.FinancialPartner>(new QueryAccount.CreditorRequest { Id = existingCreditorMapping.AccountId });

                // If the creditor does not resolve, a null company id is passed to the check.
                _ = await CheckAccessToSettings(creditor?.CompanyId, true);

                // The stored procedure does the deletion, receiving the acting user, the mapping
                // id and the RemoveExisting flag unchanged.
                using var command = Db.SqlProc("EmpArpAccountDelete", new
                {
                    ActionByEmployeeId = UserSession.UserId,
                    request.Id,
                    request.RemoveExisting
                });

                await command.ExecuteNonQueryAsync();
                return true;
            }
            else
            {
                return false;
            }
        }

        [RequiredRole(AccessLevelGroupTypeEnum.BasicOperations)]
        public async Task Delete(QuerySettingsResource.EmployeeMonthlyTargetDeleteRequest request)
        {
            await CheckAccessToSettings((int?)null, true);

            // Unlike the creditor mapping delete, a missing target throws ObjectDoesNotExist.
            var existingTarget = await Db.SingleByIdAsync<DtoSettingsResource.EmployeeMonthlyTarget>((int)request.Id) ?? throw new WorkBookMessageException(GetMessage(MessageEnum.ObjectDoesNotExist), MessageEnum.ObjectDoesNotExist);

            _ = await this.ResolveAsync<bool>(new QueryEmployee.EmployeeSetupAccessCheckRequest { Id = existingTarget.EmployeeId });

            // The number of deleted rows is ignored, so the method completes the same way whatever
            // it is.
            _ = await Db.DeleteByIdAsync<DtoSettingsResource.EmployeeMonthlyTarget>((int)request.Id);
        }

        #endregion
    }
}

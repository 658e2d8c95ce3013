using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.Constants.DatabaseProcedures; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.RestEngine;
// using WorkBook.Shared.DataAccess.Properties; (namespace held by no part)
using WorkBook.PersonalExpense.BusinessModel;
using WorkBook.PersonalExpense.Logic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;
// using WorkBook.PersonalExpense.BusinessModel.CostEntries.SubsistenceAllowanceEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.PersonalExpense.BusinessModel.Alerts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses;
// using WorkBook.PersonalExpense.Module.Services.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
// using WorkBook.PersonalExpense.Logic.CostEntries; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.AdminRequests.Core; (namespace held by no part)
using WorkBook.Resources.Module;
// using WorkBook.Shared.Constants.MicroSoftSQLDatabases; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.HumanResources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Admin; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    /// <summary>
    /// Subsistence Allowance Entry Service
    /// </summary>
    public partial class SubsistenceAllowanceEntryService : WorkBookService
    {
        /// <summary>
        /// List of subsistence allowances available to a group in a company
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        public async Task<List<SubsistenceAllowanceGroupAvailableSubsistenceAllowance>> Get(SubsistenceAllowanceSetupEntryAvailableRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The request Id is checked against SubsistencePriceList and then passed to the
            // function as the allowance group id, so both must refer to the same record.
            if (!await Db.ExistsAsync<SubsistencePriceList>(x => x.Id == request.Id))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.RecordCannotBeFoundException), MessageEnum.RecordCannotBeFoundException);
            }

            // The company is checked separately so a missing company reports its own message
            // instead of returning an empty list.
            if (!await Db.ExistsAsync<Company>(x => x.Id == request.CompanyId))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.RecordInSubsidiaryCannotBeFoundException), MessageEnum.RecordInSubsidiaryCannotBeFoundException);
            }

            // Parameters are bound by name from the anonymous object, so SubsistenceAllowanceGrpId
            // and CompanyId must match the @ names in the SQL.
            return await Db.SqlListAsync<SubsistenceAllowanceGroupAvailableSubsistenceAllowance>("SELECT * FROM SubsistenceAllowanceGrpAvailableSubsistenceAllowance(@SubsistenceAllowanceGrpId, @CompanyID)", new {SubsistenceAllowanceGrpId = request.Id, request.CompanyId });
        }

        /// <summary>
        /// Returns ids of active employees, with user account type below 5, in companies where the
        /// session user has an EmployeeCompany row. Finance users get every such employee.
        /// Subsistence users get only themselves and the employees they manage or traffic-manage.
        /// </summary>
        private async Task<List<int>> GetRestrictedList()
        {
            // The EmployeeCompany join is conditioned on the session user, not on the joined
            // employee, so it filters employees by the user's own company rights.
            return await Db.From<Employee>()
                .Join<Employee, Resource>((e, r) => e.Id == r.Id)
                .Join<Employee, EmployeeCompany>((e, ec) => ec.EmployeeId == UserSession.UserId && e.CompanyId == ec.CompanyId)
                .Where<Employee>(e => e.Active == true)
                .Where<Employee, EmployeeCompany>((e, ec) => (ec.AllowFinance == true) || ((ec.AllowSubsistence == true) && ((e.Id == UserSession.UserId) || (e.ManagerResourceId == (int?)UserSession.UserId) || (e.TrafficManagerResourceId == (int?)UserSession.UserId))))
                .Where<Resource>(r => r.UserAccountType < 5)
                .Select(x => x.Id).ColumnAsync<int>();
        }

        /// <summary>
        /// List of available approvers
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<SubsistenceAllowanceApprover>> Get(SubsistenceAllowanceApproversRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // No existence check is made here, so an unknown subsistence id returns an empty list
            // rather than an error.
            return await Db.From<SubsistenceAllowanceApprover>().Where(x => x.SubsistenceId == request.Id).SelectAsync();
        }

        /// <summary>
        /// Get available creditors
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<List<EmployeeCreditorMappingVisualization>> Get(SubsistenceAllowanceEmployeeCreditorsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Existence is checked before the access check, so an unknown id reports
            // EmployeeDoesNotExist even to users without rights to it.
            if (!await DoesEmployeeExist(request.EmployeeId))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.EmployeeDoesNotExist), MessageEnum.EmployeeDoesNotExist);
            }

            List<int> employeeList = await GetRestrictedList();

            // Access is denied only when all three hold: the user lacks approve-all rights, is not
            // the employee, and the employee is not in the restricted list. The Count check is
            // redundant with Any but keeps an empty list explicit.
            if ((UserSession.Employee.PersonalExpenseAdminApproveAllEmployees == false) && (request.EmployeeId != UserSession.UserId) && (employeeList.Count == 0 || !employeeList.Any(x => x == request.EmployeeId)))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.UserCannotUpdateConference), MessageEnum.UserCannotUpdateConference);
            }

            // A request status of None is read as Unapproved, so a caller that leaves the status
            // unset gets unapproved mappings rather than an empty filter.
            return await this.GetCreditorMappingVisualization(request.EmployeeId, request.ApprovalStatus == (int)TransactionApprovalStatusEnum.None ? (int)TransactionApprovalStatusEnum.Unapproved : request.ApprovalStatus);
        }
    }
}

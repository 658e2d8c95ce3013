using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Accounting.Report; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Search; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.Search; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntry; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Comment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Comment.Search; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.PersonalExpense.Logic.CostEntries.ExpenseEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Export; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Security; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.Collection; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Collection.Filter; (namespace held by no part)
using Task = System.Threading.Tasks.Task;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Collection; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Collection.Filter.CostPlace; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Collection.Filter.Creditor; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Information.PersonalExpense.CostEntries.ExpenseEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Booking; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SupplyChain.PurchaseOrder; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SupplyChain.PurchaseOrder.PurchaseOrderVisualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.SupplyChain.Purchasing; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries
{
    /// <summary>
    /// Service to Expense Entry
    /// </summary>
    public partial class ExpenseEntryService : WorkBookService
    {
        #region GetAll

        /// <summary>
        /// Method to return the expense entry
        /// </summary>
        /// <param name="request">The expense query</param>
        /// <returns>Response</returns>
        public async Task<ExpenseEntryVisualization> Get(ExpenseEntryVisualizationRequest request)
        {
            // The left joins keep the entry even when it has no job, project, creditor mapping or
            // company-specific type row; the joined columns are then empty.
            var expression = (await GetExpenseEntryExpression())
              .LeftJoin<Job>((x, y) => x.JobId == y.JobID)
              .LeftJoin<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
              .LeftJoin<EmployeeCreditorMappingVisualization>((expenseEntry, employeeCreditor) => expenseEntry.CreditorId == employeeCreditor.AccountId
                                                                             && expenseEntry.ResourceId == employeeCreditor.EmployeeId)
              .LeftJoin<ExpenseEntryTypeCompany>((expenseEntry, expenseEntryTypeCompany) => expenseEntry.ExpenseEntryTypeId == expenseEntryTypeCompany.ExpenseEntryTypeId
                                                                                            && expenseEntry.CompanyId == expenseEntryTypeCompany.CompanyId)
              .Where(x => x.Id == request.Id);

            // Returns a single entry for the given Id, or null when no row matches.
            return await Db.SingleAsync<ExpenseEntryVisualization>(expression);
        }

        /// <summary>
        /// REST method to return the expense entry approver
        /// </summary>
        /// <param name="requests">The request</param>
        /// <returns>List of approvers</returns>
        public async Task<List<ExpenseEntryApprover>> Get(ExpenseEntryApproversRequest[] requests)
        {
            if (requests == null)
                throw new ArgumentNullException(nameof(requests));

            // An empty request array returns an empty list without touching the database, so no IN
            // clause is built from an empty set.
            if (requests.Length == 0)
            {
                var result = new List<ExpenseEntryApprover>();

                return result;
            }

            var expression = await GetExpenseEntryExpression();

            // This is an inner join, so an entry with no approver rows gives no result; approvers
            // flagged Deleted are filtered out below.
            expression
                .Join<ExpenseEntry, ExpenseEntryApprover>((ee, eea) => ee.Id == eea.ExpenseEntryId);
            expression
                .WBIn<ExpenseEntry, ExpenseEntryApprover>(eea => eea.ExpenseEntryId,
                                            requests.Select(x => x.ExpenseEntryId));
            expression
                .Where<ExpenseEntryApprover>(eea => !eea.Deleted)
                .Select<ExpenseEntryApprover>(eea => eea);

            return await Db.WBSelectAsync<ExpenseEntry, ExpenseEntryApprover>(expression);
        }

        /// <summary>
        /// Returns the approvals for the given expense entries
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Approvals for expense entries</returns>
        public async Task<List<ExpenseEntryApprovalVisualization>> Get(ExpenseEntryApprovalsVisualizationRequest request)
        {
            var isBoss = await HasRight("Expense_Boss");

            var expression = Db.From<ExpenseEntry>();

            // Entries the caller created or owns are always included; with the Expense_Boss right
            // the OR is true for every row, so only the time range and the filters below narrow
            // the result.
            expression
                .Where(ee => ee.CreationResourceId == CurrentUser.Id
                            || ee.ResourceId == CurrentUser.Id
                            || isBoss)
                .WBNotOlderThan(request.TimeRange.Since,
                                request.TimeRange.Until);

            // Each search filter is applied only when the search gives a non-null list; a null
            // Search or a null list leaves that column unfiltered.
            var jobIds = request.Search?.GetJobIds();
            if (jobIds != null)
                expression
                    .WBIn<ExpenseEntry>(ee => ee.ProjectId,
                                        jobIds);

            var expenseTypeIds = request.Search?.GetExpenseEntryTypeIds();
            if (expenseTypeIds != null)
                expression
                    .WBIn<ExpenseEntry>(ee => ee.ExpenseEntryTypeId,
                                          expenseTypeIds);

            var costPlaceIds = request.Search?.GetCostPlaceIds();
            if (costPlaceIds != null)
                expression
                    .WBIn<ExpenseEntry>(ee => ee.CompanyId,
                                        costPlaceIds);

            var currencyIds = request.Search?.GetCurrencyIds();
            if (currencyIds != null)
                expression
                    .WBIn<ExpenseEntry>(ee => ee.CurrencyTypeId,
                                        currencyIds);

            var relatedOwners = request.Search?.GetRelatedOwners();
            if (relatedOwners != null)
                expression
                    .WBIn<ExpenseEntry>(ee => ee.ResourceId,
                                        relatedOwners);

            var responsibleCreditors = request.Search?.GetResponsibleCreditors();
            if (responsibleCreditors != null)
                expression
                    .WBIn<ExpenseEntry>(ee => ee.CreditorId,
                                        responsibleCreditors);

            // These conditions name Job columns, but this method adds no join to Job; any other
            // ClosedProjects value adds no condition on closed projects.
            if (request.Search?.ClosedProjects == ClosedProjectsEnum.Hide)
                expression.Where<ExpenseEntry, Job>((ee, j) => !j.Closed);
            else if (request.Search?.ClosedProjects == ClosedProjectsEnum.Only)
                expression.Where<ExpenseEntry, Job>((ee, j) => j.Closed);

            var erbsAsIntList = request.Search?.GetExpenseEntryResourceBookingKinds()?.CastEnumerationToIntegerList();
            // Unlike the filters above, an empty booking kind list is treated like a null one and
            // adds no condition.
            if (erbsAsIntList != null && erbsAsIntList.Count > 0)
                expression.WBIn < ExpenseEntry, ExpenseEntryResourceBookingKind>(
                    ee => ee.ExpenseEntryResourceBookingKindsId,
                    erbsAsIntList);

            // Only entries not flagged Deleted are returned, whatever the other filters allow.
            expression
                .Where(ee => ee.Deleted == false)
                .Select(ee => ee);

            return await Db.WBSelectAsync<ExpenseEntry, ExpenseEntryApprovalVisualization>(expression);
        }
        #endregion
    }
}

/*
 * Three private helpers clean up conversation membership. Each one loads the conversation with a
 * fixed reference type and lists the employees among its resources. For each employee in turn, it
 * asks another service for that employee's approval items. When the answer is an empty list, it
 * sends an internal unsubscribe request for that employee. All work goes through one OrmLite query
 * on Db and a chain of sequential ResolveAsync calls, and each helper returns true once its loop
 * ends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Settings.BusinessModel;
// using WorkBook.Settings.Module.Services.ApprovalFlow.Internal; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Exceptions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    public partial class ApprovalFlowService : WorkBookService
    {
        #region Internal

        /// <summary>
        /// Unsubscribes users that don't have any approvals for this conversation.
        /// </summary>
        private async Task<bool> UnSubscribeCreditorInvoices()
        {
            // SingleAsync picks the conversation whose ReferenceType equals 74; every later
            // request reuses its Id.
            var conversation = await Db.SingleAsync(Db.From<ConversationDTO>().Where(x => x.ReferenceType == 74));

            // Resources is passed as null, and only the Employees of the returned listing are used
            // below, as resource ids.
            var resourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest()
            { 
                Conversation = conversation,
                Resources = null
            });

            // Status id 20 is the only status filter, shared by every employee's voucher request.
            List<int> statusIds = [20];

            foreach(var employee in resourceListing.Employees)
            {
                // The voucher request takes a list of resource ids, so each employee is wrapped in
                // a one-item list and index 0 is always that employee.
                List<int> resourceIds = [employee];

                // CompanyId comes from a separate employee lookup in each iteration, so every
                // employee costs one extra resolve before the voucher query. Approved false and
                // CrossCompany true are sent with it.
                var req = new CreditorVouchersRequest()
                {
                    CompanyId = (await ResolveAsync<Employee>(new EmployeeRequest() { Id = resourceIds[0] })).CompanyId,
                    ResourceIds = resourceIds,
                    StatusIds = statusIds,
                    Approved = false,
                    CrossCompany = true
                };

                var vouchers = await ResolveAsync<List<CreditorInvoice>>(req);

                // An empty list means no unapproved vouchers at status 20 for this employee, so
                // they are removed; one or more vouchers keep them in the conversation.
                if(!vouchers.Any())
                {
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = conversation.Id,
                        ResourceId = resourceIds[0]
                    });
                }
            }

            // True is returned however many employees were unsubscribed, including none.
            return true;
        }

        /// <summary>
        /// Unsubscribes users that don't have any approvals for this conversation.
        /// </summary>
        private async Task<bool> UnSubscribeExpenseEntries()
        {
            // Same pattern as the creditor invoice helper, here for reference type 32, with no
            // company or status filter.
            var conversation = await Db.SingleAsync(Db.From<ConversationDTO>().Where(x => x.ReferenceType == 32));

            var resourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest()
            { 
                Conversation = conversation,
                Resources = null
            });

            foreach(var employee in resourceListing.Employees)
            {
                var req = new ExpenseEntryApprovalsVisualizationRequest()
                {
                    ResourceId = employee
                };

                var expenses = await ResolveAsync<List<ExpenseEntryApprovalVisualization>>(req);

                // Only the employee's ResourceId was sent; any returned visualization keeps them
                // in the conversation.
                if(!expenses.Any())
                {
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = conversation.Id,
                        ResourceId = employee
                    });
                }
            }

            return true;
        }

        /// <summary>
        /// Unsubscribes users that don't have any approvals for this conversation.
        /// </summary>
        private async Task<bool> UnSubscribeFollowUpAbsences()
        {
            // Reference type 125 selects the conversation whose employees are checked against
            // their absence requests.
            var conversation = await Db.SingleAsync(Db.From<ConversationDTO>().Where(x => x.ReferenceType == 125));

            var resourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest()
            { 
                Conversation = conversation,
                Resources = null
            });

            foreach(var employee in resourceListing.Employees)
            {
                var req = new FollowUpAbsencesRequest()
                {
                    ResourceId = employee
                };

                var absences = await ResolveAsync<List<GetAbsenceRequestForApproval>>(req);

                // An empty absence list triggers the same internal unsubscribe as the other two
                // helpers.
                if(!absences.Any())
                {
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = conversation.Id,
                        ResourceId = employee
                    });
                }
            }

            return true;
        }

        #endregion
    }
}

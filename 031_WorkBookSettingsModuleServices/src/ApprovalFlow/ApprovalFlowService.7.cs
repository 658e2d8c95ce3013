/*
 * Prunes the follow-up conversations used for approval notifications, with one method each for
 * mileage entries, credit holds, purchase orders and task completions. Each method loads the
 * single conversation whose ReferenceType marks its kind and resolves that conversation's employee
 * resource ids through an in-process GET. It then asks the matching approval listing what is still
 * pending for each employee. An employee whose listing comes back empty is unsubscribed from the
 * conversation with an internal POST, while anyone with pending items stays subscribed. The four
 * methods write no shared fields, so they can be called in any order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Settings.Logic.ObjectConversion.Follow_Up; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Settings.Logic.DTOs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.Constants;
// using WorkBook.Settings.Logic.ObjectConversion.Task; (namespace held by no part)
using System.Data;
// using WorkBook.Settings.Logic.ApplicationResources; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
// using WorkBook.Shared.ServiceModel.DTO.BusinessModel; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    public partial class ApprovalFlowService : WorkBookService
    {
        /// <summary>
        /// Handles approvals for costentry mileage approvals
        /// </summary>
        public async Task<bool> MileageApprovals()
        {
            // SingleAsync picks the one conversation tagged as the mileage approval follow-up, and
            // its Id is reused for every unsubscribe below.
            var conversation = await Db.SingleAsync(Db.From<ConversationDTO>()
                  .Where(x => x.ReferenceType == (int)ConversationReferenceType.MileageApprovalFollowup));
            // Resources is passed as null with the whole conversation, and only the Employees ids
            // of the returned listing are used afterwards.
            ConversationResourceListing resource = await ResolveAsync<ConversationResourceListing>(
                new GetConversationResourcesRequest
                {
                    Conversation = conversation,
                    Resources = null
                }
                , "GET");
            // Employees are handled one at a time, each with its own awaited lookup and possible
            // unsubscribe, so the calls run in sequence rather than in parallel.
            for (var i = 0; i < resource.Employees.Count; i++)
            {
                int employeeResourceId = resource.Employees[i];
                // The pending mileage list is fetched per employee, so an employee's subscription
                // depends only on their own outstanding entries.
                List<MileageDTO> mileageForApproval = await ResolveAsync<List<MileageDTO>>(new MileageApprovalFollowupRequest()
                {
                    ResourceId = employeeResourceId
                }, "GET");
                // Only an empty list triggers removal: with employees 5 and 9, where 5 has no
                // mileage awaiting approval and 9 has two entries, 5 is unsubscribed and 9 keeps
                // receiving the follow-up.
                if (mileageForApproval.Count == 0)
                {
                    // The bool that the unsubscribe returns is discarded, so a false result
                    // neither stops the loop nor changes what the method returns.
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest { ConversationId = conversation.Id, ResourceId = employeeResourceId }, "POST");
                }
            }
            // True is returned whenever the loop finishes, whether no employee or every employee
            // was unsubscribed.
            return true;
        }

        /// <summary>
        /// Handles approvals for contact/account credit hold approvals
        /// </summary>
        public async Task<bool> CreditHoldApprovals()
        {
            // Same flow as MileageApprovals, keyed to the credit hold notification follow-up
            // conversation.
            var conversation = await Db.SingleAsync(Db.From<ConversationDTO>()
                  .Where(x => x.ReferenceType == (int)ConversationReferenceType.CreditHoldNotificationApprovalFollowup));
            ConversationResourceListing resource = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest
                {
                    Conversation = conversation,
                    Resources = null
                }
                , "GET");
            for (var i = 0; i < resource.Employees.Count; i++)
            {
                int employeeResourceId = resource.Employees[i];
                // Pending credit holds are read through the price quote follow-up request, so an
                // employee counts as done once that listing holds no entries for their resource
                // id.
                List<FollowUpPriceQuoteForApprovalDTO> creditHoldForApproval = await ResolveAsync<List<FollowUpPriceQuoteForApprovalDTO>>(new FollowUpPriceQuotesRequest()
                {
                    ResourceId = employeeResourceId
                }, "GET");
                if (creditHoldForApproval.Count == 0)
                {
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest { ConversationId = conversation.Id, ResourceId = employeeResourceId }, "POST");
                }
            }
            return true;
        }

        /// <summary>
        /// Handles approvals for Purchase order approvals
        /// </summary>
        public async Task<bool> PurchaseEntryApproval()
        {
            // Same flow again, this time for the purchase order approval follow-up conversation.
            var conversation = await Db.SingleAsync(Db.From<ConversationDTO>()
                  .Where(x => x.ReferenceType == (int)ConversationReferenceType.PurchaseOrderApprovalFollowup));
            ConversationResourceListing resource = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest
                {
                    Conversation = conversation,
                    Resources = null
                }
                , "GET");
            for (var i = 0; i < resource.Employees.Count; i++)
            {
                int employeeResourceId = resource.Employees[i];
                // FollowUpPurchase lists the purchase orders still waiting on this employee, and
                // an empty list is what releases them from the conversation.
                List<GetPurchaseOrdersForApprovalDTO> purchaseOrderForApproval = await ResolveAsync<List<GetPurchaseOrdersForApprovalDTO>>(new FollowUpPurchase()
                {
                    ResourceId = employeeResourceId
                }, "GET");
                if (purchaseOrderForApproval.Count == 0)
                {
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest { ConversationId = conversation.Id, ResourceId = employeeResourceId }, "POST");
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the same pruning to the task completion approval follow-up conversation,
        /// unsubscribing employees who have no task completions awaiting their approval.
        /// </summary>
        public async Task<bool> TaskCompletionApprovals() 
        {
            var conversation = await Db.SingleAsync(Db.From<ConversationDTO>()
                  .Where(x => x.ReferenceType == (int)ConversationReferenceType.TaskCompletionApprovalFollowup));
            ConversationResourceListing resource = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest
                {
                    Conversation = conversation,
                    Resources = null
                }
                , "GET");
            for (var i = 0; i < resource.Employees.Count; i++)
            {
                int employeeResourceId = resource.Employees[i];
                List<FollowUpTaskCompletionListDTO> taskCompletionForApproval = await ResolveAsync<List<FollowUpTaskCompletionListDTO>>(new GetFollowUpTaskCompletionRequest()
                {
                    ResourceId = employeeResourceId
                }, "GET");
                if (taskCompletionForApproval.Count == 0)
                {
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest { ConversationId = conversation.Id, ResourceId = employeeResourceId }, "POST");
                }
            }
            // As in the other three methods, true comes back regardless of how many employees were
            // removed.
            return true;
        }
    }
}

/*
 * Prunes the subscribers of three shared approval conversations, each picked by its reference
 * type: booking approvals, request approvals and time entry approvals. Each handler loads that
 * conversation, lists its employee members, and asks another service, once per employee, for the
 * items that employee still has to handle. Any employee whose list comes back empty is
 * unsubscribed through an internal request. Employees with at least one item stay subscribed.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
// using WorkBook.Settings.BusinessModel.Constants; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    public partial class ApprovalFlowService : WorkBookService
    {
        public async Task<bool> Any(BookingApprovalsVisualizationCheckRequest request)
        {
            // Looks up the one conversation used for all booking approvals by its reference type;
            // its Id is what each later unsubscribe call targets.
            var conversation = await Db.SingleAsync<ConversationDTO>(Db.From<ConversationDTO>().Where(x => x.ReferenceType == ReferenceType.TaskResourceBookingApproval));
            var conversationResourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest() { Conversation = conversation });
            foreach (var approverResourceId in conversationResourceListing.Employees)
            {
                // Each member is queried as the approver, with past bookings and the access check
                // switched on by flag, so the result does not depend on the caller's own rights.
                var visualizationResponse = await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Task.Visualization.TaskResourceBookingApprovalVisualization>>(
                new BookingApprovalsVisualizationRequest() { ApproverResourceId = approverResourceId, ShowPastBookings = true, SkipAccessCheck = true }, HttpMethods.Post);
                // Only an empty result unsubscribes: an approver with 0 bookings is removed, while
                // one with 3 stays subscribed.
                if (visualizationResponse.Count == 0)
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest() { ConversationId = conversation.Id, ResourceId = approverResourceId }, HttpMethods.Post);
            }

            // The result is always true and does not say how many members were removed.
            return true;
        }

        public async Task<bool> Any(RequestApprovalsVisualizationCheckRequest request)
        {
            var conversation = await Db.SingleAsync<ConversationDTO>(Db.From<ConversationDTO>().Where(x => x.ReferenceType == ReferenceType.RequestApproval));
            var conversationResourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest() { Conversation = conversation });
            foreach (var approverResourceId in conversationResourceListing.Employees)
            {
                // Unlike the other two checks, this call passes no HTTP method.
                var followUpResponse = await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.FollowUp.FollowUpTaskCompletionListDTO>>(
                new FollowupTaskCompletionListRequest() { ResourceId = approverResourceId });
                if (followUpResponse.Count == 0)
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest() { ConversationId = conversation.Id, ResourceId = approverResourceId }, HttpMethods.Post);
            }

            return true;
        }
        public async Task<bool> Any(TimeApproverCheckRequest request)
        {
            var conversation = await Db.SingleAsync<ConversationDTO>(Db.From<ConversationDTO>().Where(x => x.ReferenceType == ReferenceType.TimeEntryApproval));
            var conversationResourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest() { Conversation = conversation });
            foreach (var approverResourceId in conversationResourceListing.Employees)
            {
                // The member's id is sent as both the approver and the resource, so the query is
                // about that person's own approvals.
                var approverResponse = await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp.TimeEntryApproverDTO>>(
                new TimeEntryApproverRequest() { ApproverId = approverResourceId, ResourceId = approverResourceId, SkipAccessCheck = true });
                if (approverResponse.Count == 0)
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest() { ConversationId = conversation.Id, ResourceId = approverResourceId }, HttpMethods.Post);
            }

            return true;
        }
    }
}

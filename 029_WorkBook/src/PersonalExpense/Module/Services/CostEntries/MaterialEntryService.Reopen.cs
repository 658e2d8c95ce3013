/*
 * Reopens or rejects a material expense entry for the signed-in user, then clears approval
 * conversations that are no longer needed. Each handler loads the entry and runs a stored
 * procedure with the user id, entry id and comment. The status the entry had before that call
 * picks the cleanup path. Approved checks the user's remaining approved entries and the JobFinance
 * conversation, while Finished checks the follow-up list and the JobFinanceFollowup conversation.
 * When that list is empty and the conversation exists, the user gets two Remove pushes and the
 * conversation is removed by a POST request.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.RestEngine;
// using WorkBook.Shared.Constants.Logistic; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Item; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
// using WorkBook.Shared.ServiceModel.Filters.Core.EmployeeFilters; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Inventory.Location; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Logistic.Item; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
// using WorkBook.Shared.ServiceModel.Resources; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class MaterialEntryService : WorkBookService
    {
        /// <summary>
        /// Reopens an entry. If any awaited call fails, the exception propagates rather than the
        /// method returning false.
        /// </summary>
        public async Task<bool> Get(MaterialEntryReopenRequest request)
        {
            // The entry is read before the procedure runs, so ApprovalStatus is the state it had
            // when the reopen was asked for. Reading it afterwards would see whatever the
            // procedure leaves behind.
            var mainEntry = await Get(new MaterialEntryRequest { Id = request.Id });
            // The scalar result is discarded. The call is awaited so the count queries below run
            // only after the procedure has finished.
            await Db.SqlScalarAsync<int>("exec JobMatExpReopen @UID, @JobMatExpId, @ReopenComment", new
            {
                UID = this.UserSession.UserId,
                JobMatExpId = request.Id,
                ReopenComment = request.Comment
            });

            // Example: an Approved entry is reopened and the user's approved-entry list is
            // queried. Only if that list returns zero rows is the approval conversation cleared.
            if (mainEntry.ApprovalStatus == (int)PersonalExpenseApprovalStatus.Approved)
            {
                var notificationCount = await Get(new MaterialEntriesRequest
                {
                    ApprovalStatus = [(int)PersonalExpenseApprovalStatus.Approved],
                    ResourceId = this.UserSession.UserId,
                });
                // A non-empty list means other approved entries still use the conversation, so it
                // stays in place.
                if (notificationCount.Count <= 0)
                {
                    // This is null when no JobFinance conversation is found, and then nothing is
                    // sent or removed.
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = (int)MessageTypeConstant.JobFinance }, "GET");
                    if (conversation != null)
                    {
                        // Both pushes carry the conversation id as both Id and ConversationId.
                        // They are not awaited and are issued before the removal request.
                        SendToUser(UserSession.UserId, nameof(PersonalExpenseResources.ConversationApprovalNotification), new { Id = conversation.Id, Action = "Remove", ConversationId = conversation.Id, ConversationReferenceType = conversation.ReferenceType });
                        SendToUser(UserSession.UserId, nameof(PersonalExpenseResources.ApprovalsUpdated), new { Id = conversation.Id, Action = "Remove", ConversationId = conversation.Id, ConversationReferenceType = conversation.ReferenceType });
                        // The removal is scoped to the current user through ResourceId.
                        await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
                    }
                }
            }

            // A Finished entry uses the follow-up list and the JobFinanceFollowup conversation
            // type instead of the approved list.
            if (mainEntry.ApprovalStatus == (int)PersonalExpenseApprovalStatus.Finished)
            {
                // The request sets no fields, so the count is whatever that handler returns by
                // default for this session.
                var notificationCount = await Get(new MaterialApprovalFollowupRequest());
                if (notificationCount.Count <= 0)
                {
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = (int)MessageTypeConstant.JobFinanceFollowup }, "GET");
                    if (conversation != null)
                    {
                        SendToUser(UserSession.UserId, nameof(PersonalExpenseResources.ConversationApprovalNotification), new { Id = conversation.Id, Action = "Remove", ConversationId = conversation.Id, ConversationReferenceType = conversation.ReferenceType });
                        SendToUser(UserSession.UserId, nameof(PersonalExpenseResources.ApprovalsUpdated), new { Id = conversation.Id, Action = "Remove", ConversationId = conversation.Id, ConversationReferenceType = conversation.ReferenceType });
                        await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
                    }
                }
            }

            // This is reached only after every awaited step has succeeded.
            return true;
        }

        /// <summary>
        /// Rejects an entry using the same load, procedure and cleanup sequence as reopening. Only
        /// the procedure name and its comment parameter differ.
        /// </summary>
        public async Task<bool> Get(MaterialEntryRejectRequest request)
        {
            var mainEntry = await Get(new MaterialEntryRequest { Id = request.Id });
            // The comment is passed as the RejectComment parameter of JobMatExpReject.
            await Db.SqlScalarAsync<int>("exec JobMatExpReject @UID, @JobMatExpId, @RejectComment", new
            {
                UID = this.UserSession.UserId,
                JobMatExpId = request.Id,
                RejectComment = request.Comment
            });

            if (mainEntry.ApprovalStatus == (int)PersonalExpenseApprovalStatus.Approved)
            {
                // remove conversation
                var notificationCount = await Get(new MaterialEntriesRequest
                {
                    ApprovalStatus = [(int)PersonalExpenseApprovalStatus.Approved],
                    ResourceId = this.UserSession.UserId,
                });
                if (notificationCount.Count <= 0)
                {
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = (int)MessageTypeConstant.JobFinance }, "GET");
                    if (conversation != null)
                    {
                        SendToUser(UserSession.UserId, nameof(PersonalExpenseResources.ConversationApprovalNotification), new { Id = conversation.Id, Action = "Remove", ConversationId = conversation.Id, ConversationReferenceType = conversation.ReferenceType });
                        SendToUser(UserSession.UserId, nameof(PersonalExpenseResources.ApprovalsUpdated), new { Id = conversation.Id, Action = "Remove", ConversationId = conversation.Id, ConversationReferenceType = conversation.ReferenceType });
                        await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
                    }
                }
            }

            // The JobFinanceFollowup conversation is cleared when the follow-up list comes back
            // empty.
            if (mainEntry.ApprovalStatus == (int)PersonalExpenseApprovalStatus.Finished)
            {
                // remove conversation
                var notificationCount = await Get(new MaterialApprovalFollowupRequest());
                if (notificationCount.Count <= 0)
                {
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = (int)MessageTypeConstant.JobFinanceFollowup }, "GET");
                    if (conversation != null)
                    {
                        SendToUser(UserSession.UserId, nameof(PersonalExpenseResources.ConversationApprovalNotification), new { Id = conversation.Id, Action = "Remove", ConversationId = conversation.Id, ConversationReferenceType = conversation.ReferenceType });
                        SendToUser(UserSession.UserId, nameof(PersonalExpenseResources.ApprovalsUpdated), new { Id = conversation.Id, Action = "Remove", ConversationId = conversation.Id, ConversationReferenceType = conversation.ReferenceType });
                        await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
                    }
                }
            }

            // Returns true on completion, and failures surface as exceptions.
            return true;
        }
    }
}

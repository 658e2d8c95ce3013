/*
 * Rejects an expense entry and then tidies up the notifications and conversations tied to it. Put
 * reads the entry, runs the ExpenseEntryReject stored procedure for the session user, and
 * broadcasts the change on a channel. It then checks two lists through the service's Get
 * overloads, and when either comes back empty, the matching conversation (reference type 32 or
 * 144) is announced to the user and removed for them. Finally, if the entry was found, an
 * automated private comment built from a message template is posted to the entry's own
 * conversation (reference type 1001), which is created if needed, and the entry's owner is added
 * to it.
 */
using System.Data;
using System.Security.Cryptography;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.BusinessModel.Files; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Files.V2.EmailableDocument; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Files.V2.ExpenseEntryInvoice; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Format; (namespace held by no part)
// using WorkBook.PersonalExpense.Configuration.ErrorHandling.CostEntries.ExpenseEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.CodeFirst.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.ProcedureFirst.Approval; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Role; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Validation.CostEntries.ExpenseEntry; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.DataAccess.Settings; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Format; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntry; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        /// <summary>Reject an expense entry</summary>
        public async Task<int> Put(RejectExpenseEntryRequest request)
        {
            // Get Expense entry Info
            ExpenseEntry expenseEntry =
                await Db.SingleByIdAsync<ExpenseEntry>(request.Id);

            // Call the procedure
            using (IDbCommand procedureCommand = Db.SqlProc("ExpenseEntryReject",
                new
                {
                    ResourceId = UserSession.UserId,
                    ExpenseEntryId = request.Id,
                    RejectComment = request.RejectComment
                }))
            {
                // The procedure runs before any of the checks below, so the counts they fetch
                // already reflect this rejection. The entry was read before it, so its description
                // is the one from before the rejection.
                await procedureCommand.ExecuteNonQueryAsync();

                // send update to all users
                SendToChannel("ExpenseEntryUpdated", new { id = request.Id, actionType = "Reject" });

                // An empty approvals list leaves the session user nothing further to approve, so
                // the type-32 conversation is announced and removed for them.
                if ((await Get(new ExpenseEntryApprovalsVisualizationRequest())).Count == 0)
                {
                    // The conversation is looked up by reference type alone, with no ReferenceId
                    // given.
                    ConversationDTO conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest() { ReferenceType = 32 }, "GET");

                    // A null result means no such conversation was found, so the notifications and
                    // the removal are skipped.
                    if (conversation != null)
                    {
                        // Both messages go only to the session user, before the removal, and carry
                        // the conversation id.
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new { id = request.Id, actionType = "Remove", conversationId = conversation.Id, referenceType = 32 });

                        // Removes the session user from this conversation through an in-process
                        // POST.
                        await ResolveAsync(new RemoveConversationRequest() { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
                    }
                }

                // This repeats the cleanup above for the type-144 conversation, triggered when the
                // session user has no expense entries with StatusId 10 left.
                if ((await Get(new ExpenseEntriesRequest() { ResourceIds = new List<int>() { UserSession.UserId }, StatusId = 10 })).Count == 0)
                {
                    ConversationDTO conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest() { ReferenceType = 144 }, "GET");

                    if (conversation != null)
                    {
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new { id = request.Id, actionType = "Remove", conversationId = conversation.Id, referenceType = 144 });

                        await ResolveAsync(new RemoveConversationRequest() { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
                    }
                }

                // When the id matched no row, this step is skipped. The procedure has still run
                // and the id is still returned.
                if (expenseEntry != null)
                {
                    // The rejecting user's name and initials fill the second placeholder, so a
                    // user named Sam with initials SA gives "Sam (@SA)".
                    Resource jobOwnerResource = await Db.SingleAsync<Resource>(x => x.Id == UserSession.UserId);
                    // This is done to send a message in a conversation, which is independant of there being any approvel rules or actual approvals
                    // "¤T3¤" takes the reject comment, or an empty text without one.
                    string message = GetMessage(MessageEnum.ExpenseRejectConversationMessage)
                              .Replace("¤T1¤", expenseEntry.Description)
                              .Replace("¤T2¤", String.Concat(jobOwnerResource.Name, " (@", jobOwnerResource.Initials, ")"))
                              .Replace("¤T3¤", request.RejectComment ?? string.Empty);

                    // Each entry has its own conversation, found by the entry id together with
                    // reference type 1001.
                    ConversationDTO conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = request.Id, ReferenceType = 1001 }, "GET");

                    // If there is no conversation yet, the message becomes the first comment of a
                    // new private, automated conversation on the entry's job. Otherwise it is
                    // appended to the existing one as a comment.
                    if (conversation == null)
                    {
                        FullConversationDTOVisualization conversationResponse = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest()
                        {
                            Comment = message,
                            PrivateComment = true,
                            JobId = expenseEntry.JobId,
                            ReferenceId = request.Id,
                            ReferenceType = 1001,
                            AutomatedComment = true
                        }, "PUT");

                        // The DTO is rebuilt from the insert response so that both branches end
                        // with a conversation whose Id the add-resource call below can use. Only
                        // Id is read afterwards.
                        conversation = new ConversationDTO()
                        {
                            CreateDate = conversationResponse.Conversation.CreateDate,
                            CreateResourceId = conversationResponse.Conversation.CreateResourceId,
                            GroupId = conversationResponse.Conversation.GroupId,
                            Id = conversationResponse.Id,
                            ReferenceId = conversationResponse.ReferenceId,
                            ReferenceType = 1001,
                            IsDraft = conversationResponse.Conversation.IsDraft,
                            IsPrivate = conversationResponse.Conversation.IsPrivate,
                            JobId = conversationResponse.Conversation.JobId,
                            LastCommentId = conversationResponse.Conversation.LastCommentId,
                            LastPublicCommentId = conversationResponse.Conversation.LastPublicCommentId,
                            Locked = conversationResponse.Conversation.Locked,
                            ParentResourceId = conversationResponse.Conversation.ParentResourceId,
                            Pinned = conversationResponse.Conversation.Pinned
                        };
                    }
                    else
                    {
                        // The comment is posted private and auto-inserted, with an empty HTML body
                        // and the message as plain text.
                        await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest()
                        {
                            ConversationId = conversation.Id,
                            IsPrivate = true,
                            Text = message,
                            HTML = "",
                            AutoInserted = true
                        }, "PUT");
                    }
                    // Adds the entry's owner (expenseEntry.ResourceId) to the conversation, so the
                    // person whose expense was rejected is part of the thread holding the comment.
                    await ResolveAsync<bool>(new ConversationAddResourceRequest() { ConversationId = conversation.Id, ResourceId = expenseEntry.ResourceId }, "PUT");
                }

                // The returned value is the request id as given, not a result read from the
                // procedure.
                return request.Id;
            }
        }
    }
}

/*
 * Approves an invoice for the signed-in user and then updates the notifications and conversations
 * that depend on that approval. The approval endpoint first loads the invoice. Depending on the
 * approval-level system variable, it checks that the user may approve it. It also checks the due
 * date, runs the approval stored procedure and sends the user and channel notifications. Last, it
 * appends a private comment to the invoice's conversation, creating that conversation first if
 * none exists. A helper is also defined that defers an action until the ambient transaction
 * commits.
 */
namespace WorkBook.FollowUp.Module.Services
{
    using System;
    using System.Web;
    using System.Data;
    using System.Reflection;
    using System.Transactions;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    // using IMessagePackChildren = WorkBook.Shared.ServiceModel.DTO.IMessagePackChildren; (namespace held by no part)
    using Job = WorkBook.Shared.ServiceModel.DTO.Job.Job;
    using Company = WorkBook.Shared.ServiceModel.DTO.Core.Company;
    using Resource = WorkBook.Shared.ServiceModel.DTO.Resources.Resource;

    using ServiceStack;
    using WorkBook.RestEngine.Configuration;
    using WorkBook.Shared.ServiceModel;
    using ServiceStack.OrmLite;
    using WorkBook.RestEngine;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.ServiceModel.Exceptions;
    // using WorkBook.FollowUp.DataAccess.Data.Model; (namespace held by no part)
    // using WorkBook.FollowUp.DataAccess.Data.Model.Helpers; (namespace held by no part)
    using System.Linq;

    // using WorkBook.Shared.ServiceModel.Responses.General; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Conversation;
    using WorkBook.Shared.ServiceModel.Requests.Conversation;
    using WorkBook.Shared.ServiceModel.DTO.FollowUp;
    using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
    using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
    using WorkBook.Shared.ServiceModel.Requests.FollowUp;
    // using WorkBook.Shared.ServiceModel.Responses.FollowUp; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Responses.Reporting; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Requests.Resources;
    // using WorkBook.Shared.ServiceModel.DTO.SupplierPurchasing; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Requests.SupplierPurchasing; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Responses.SupplierPurchasing; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
    // using WorkBook.FinanceAdministration.DataAccess.Data.Model; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
    using WorkBook.Shared.ServiceModel.Responses;
    // using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.PriceAgreement; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Job;
    // using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Responses.DashBoard; (namespace held by no part)
    // using WorkBook.FinanceAdministration.DataAccess.Data; (namespace held by no part)
    // using WorkBook.FollowUp.DataAccess.Data; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Core;
    // using WorkBook.Shared.ServiceModel.Requests.Core.CustomSettings; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Resources;
    using System.Dynamic;

    [Authenticate]
    public partial class FollowUpService : WorkBookService
    {
        /// <summary>
        /// Registers the action on the current ambient transaction, so it can only be called inside
        /// a TransactionScope or other ambient transaction. The action runs after completion, never
        /// inside the transaction itself.
        /// </summary>
        private void AfterTransaction(Action afterTransaction)
        {
            Transaction.Current.TransactionCompleted += (sender, e) =>
            {
                // TransactionCompleted also fires on rollback, so the status check keeps the
                // action from running for aborted work.
                if (e.Transaction.TransactionInformation.Status == TransactionStatus.Committed)
                    afterTransaction();
            };
        }

        public async Task<bool> Post(FollowupInvoiceEntryApproveRequest request)
        {
            // The invoice is fetched through an internal GET request rather than a direct query,
            // and a null result ends the call with InvoiceNotFound.
            var invoice = await ResolveAsync(new InvoiceRequest { Id = request.Id }, "GET", null);
            if (invoice == null)
                throw MessageException(MessageEnum.InvoiceNotFound);

            // Approval levels 0 and 1 skip the permission check entirely, as does an invoice whose
            // FinalInvoiceMethod has a value.
            var approvalLevel = GetSystemVariable<int>(SystemVariableEnum.InvoiceApprovalLevel);
            if (approvalLevel > 1 && !invoice.FinalInvoiceMethod.HasValue)
            {
                // The job row is loaded up front because the company check below needs its
                // CompanyId, which ExistsAsync on Job cannot supply.
                var invoiceJob = await Db.SingleAsync(Db.From<Job>().Where(j => j.Id == invoice.JobId).Select());
                if (invoiceJob == null)
                    throw new WorkBookServerException("The job could not be found");

                // Each list holds the levels for which one job or company field may grant
                // approval, and a level can sit in several lists. For example, level 6 is in the
                // first and third lists, so the job's ResponsibleId, its FinanceManagerEmployeeId
                // or the company check can each grant it. Level 8 is in all three lists.
                var responsibleLevels = new List<int>(new[] { 2, 5, 6, 8 });
                var jobResponsibleLevels = new List<int>(new[] { 3, 5, 7, 8 });
                var financeManagerLevels = new List<int>(new[] { 4, 6, 7, 8 });

                // The conditions short-circuit from left to right. A user with UserAccountType 1
                // passes without any query, and each ExistsAsync runs only when its level list
                // matches and every earlier condition failed. The company check accepts the
                // ResponsibleEmployeeID only when AccountingOperationsResponsibleId is null.
                var isApprover = UserSession.UserAccountType == 1
                    || (responsibleLevels.Contains(approvalLevel)
                        && await Db.ExistsAsync<Job>(j => j.Id == invoice.JobId && j.ResponsibleId == UserSession.UserId))
                    || (jobResponsibleLevels.Contains(approvalLevel)
                        && await Db.ExistsAsync<Job>(j => j.Id == invoice.JobId && j.JobResponsibleId == UserSession.UserId))
                    || (financeManagerLevels.Contains(approvalLevel)
                        && await Db.ExistsAsync<Job>(j => j.Id == invoice.JobId && j.FinanceManagerEmployeeId == UserSession.UserId))
                    || (financeManagerLevels.Contains(approvalLevel)
                        && await Db.ExistsAsync<Company>(c => c.Id == invoiceJob.CompanyId
                            && (c.AccountingOperationsResponsibleId == UserSession.UserId
                                || (c.ResponsibleEmployeeID == UserSession.UserId && c.AccountingOperationsResponsibleId == null))));

                if (!isApprover)
                    throw MessageException(MessageEnum.InvoiceApprovalNotAllowed);
            }

            // The due-date rule is enforced only while the AllowDueDateBeforeInvoiceDate variable
            // is false.
            if (!GetSystemVariable<bool>(SystemVariableEnum.AllowDueDateBeforeInvoiceDate))
            {
                if (invoice.DueDate < invoice.Date)
                    throw MessageException(MessageEnum.InvoiceDueDateBeforeInvoiceDate);
            }

            // The approval itself is recorded by the JobInvoiceApprove procedure, which receives
            // the user, the invoice and the optional comment.
            using (var command = Db.SqlProc("JobInvoiceApprove", new { UserId = UserSession.UserId, InvoiceId = request.Id, Comment = request.Comment }))
            {
                await command.ExecuteNonQueryAsync();
            }

            // The user's pending invoice list is read only after the procedure has run. When the
            // list is empty, the general approval conversation is cleared for this user.
            var pendingApprovals = await Get(new FollowUpInvoicesRequest { ResourceId = UserSession.UserId });
            if (pendingApprovals.Count == 0)
            {
                // This lookup has no reference id and uses reference type 84, unlike the
                // per-invoice conversation below.
                var approvalConversation = await ResolveAsync(new ConversationRequest { ReferenceId = null, ReferenceType = 84 }, "GET", null);
                if (approvalConversation != null)
                {
                    // Both notifications are sent before the conversation is removed, and they
                    // carry its id so the client can match them to it.
                    SendToUser(UserSession.UserId, "ConversationApprovalNotification", approvalConversation.Id);
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, Action = "Remove", ConversationId = approvalConversation.Id, ReferenceType = 84 });
                    await ResolveAsync(new RemoveConversationRequest { ConversationId = approvalConversation.Id, ResourceId = UserSession.UserId }, "POST", null);
                }
            }

            // The channel broadcast happens on every successful approval, whether or not the user
            // still has pending invoices.
            SendToChannel("InvoiceApproversUpdated", new { InvoiceId = request.Id, ResourceId = UserSession.UserId, Action = "Update" });

            var resource = await Db.SingleAsync<Resource>(x => x.Id == UserSession.UserId);
            // The ¤T1¤ token in the message text is replaced with the resource's name, a space,
            // "@" and its initials. For example, a resource named A with initials B gives "A @B".
            var commentText = GetMessage(MessageEnum.InvoiceApprovedBy).Replace("¤T1¤", resource.Name + " @" + resource.Initials);
            // A non-empty approval comment is appended after a colon and a space.
            if (!string.IsNullOrEmpty(request.Comment))
                commentText = commentText + ": " + request.Comment;

            // The per-invoice conversation is keyed by the invoice id with reference type 13.
            var conversation = await ResolveAsync(new ConversationRequest { ReferenceId = request.Id, ReferenceType = 13 }, "GET", null);
            if (conversation == null)
            {
                // When no conversation exists yet, a private, automated conversation is inserted
                // through a PUT request and linked to the invoice's job.
                var newConversation = await ResolveAsync(new InsertConversationRequest
                {
                    Comment = GetMessage(MessageEnum.InvoiceApprovalConversation),
                    PrivateComment = true,
                    JobId = invoice.JobId,
                    ReferenceId = request.Id,
                    ReferenceType = 13,
                    AutomatedComment = true
                }, "PUT", null);

                // The insert response is copied into a ConversationDTO so the code below can use
                // one shape for a found or a created conversation. Id comes from the response
                // itself, and ReferenceType is set to 13 directly.
                conversation = new ConversationDTO
                {
                    CreateDate = newConversation.Conversation.CreateDate,
                    CreateResourceId = newConversation.Conversation.CreateResourceId,
                    GroupId = newConversation.Conversation.GroupId,
                    Id = newConversation.Id,
                    ReferenceId = newConversation.ReferenceId,
                    ReferenceType = 13,
                    IsDraft = newConversation.Conversation.IsDraft,
                    IsPrivate = newConversation.Conversation.IsPrivate,
                    JobId = newConversation.Conversation.JobId,
                    LastCommentId = newConversation.Conversation.LastCommentId,
                    LastPublicCommentId = newConversation.Conversation.LastPublicCommentId,
                    Locked = newConversation.Conversation.Locked,
                    ParentResourceId = newConversation.Conversation.ParentResourceId,
                    Pinned = newConversation.Conversation.Pinned
                };
            }

            if (conversation != null)
            {
                // The approval text is added as a private, auto-inserted comment with empty HTML.
                await ResolveAsync(new PutConversationCommentRequest
                {
                    ConversationId = conversation.Id,
                    IsPrivate = true,
                    Text = commentText,
                    HTML = "",
                    AutoInserted = true
                }, "PUT", null);
            }

            // Failures surface as exceptions, so a completed call returns true.
            return true;
        }
    }
}

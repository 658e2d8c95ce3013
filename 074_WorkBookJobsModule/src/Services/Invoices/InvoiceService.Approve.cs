/*
 * Exposes the invoice endpoints for approving, cancelling approval, finalizing, changing payment
 * status, adding a contact, and reading consolidated and type lists. Each endpoint first loads the
 * invoice through the shared Get(InvoiceRequest) and fails with a message exception when it is
 * missing. The stored procedure that does the work runs next, and the invoice is then read again
 * from the database so that the returned object and the notifications carry the status the
 * procedure left behind. Clients learn of changes through SendToUser for specific resources and
 * SendToChannel for broadcasts. Conversation and follow-up data are fetched through ResolveAsync
 * on other services.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.ServiceModel.DTO.Invoices;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Jobs.Module.Services.Invoices
{
    public partial class InvoiceService : WorkBook.RestEngine.WorkBookService
    {
        #region POST
        /// <summary>
        /// Approves the invoice for the current user. A pre-check procedure runs first, then the
        /// approval procedure, then follow-up lists are refreshed and clients are notified. Finally
        /// an automated private comment naming the approver is posted to the invoice's
        /// conversation. The invoice is re-read after the procedures run, and that re-read copy is
        /// returned.
        /// </summary>
        public async Task<Invoice> Post(InvoiceApproveRequest request)
        {
            var msg = string.Empty;
            var invoice = await Get(new InvoiceRequest { Id = request.Id });
            if (invoice == null)
                throw MessageException((WorkBook.Shared.Constants.MessageEnum)64507);

            // The check procedure reports a blocking reason through the Message output parameter.
            // An empty or whitespace message means approval may proceed.
            using (var sp = Db.SqlProc("JobInvoiceApproveCheck", new { UserId = this.UserSession.UserId, JobInvoiceId = request.Id }))
            {
                var messageParam = sp.AddParam("Message", null, ParameterDirection.Output, DbType.String);
                sp.AddParam("Warning", null, ParameterDirection.Output, DbType.Boolean).ParseDbParameter(false);
                await sp.ExecuteNonQueryAsync();
                msg = messageParam.ParseDbParameter(string.Empty);
            }

            // ForceApprove skips the check result entirely, so a non-empty message only stops the
            // call when the caller did not force it.
            if (!request.ForceApprove && !String.IsNullOrWhiteSpace(msg))
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(msg.ToString());
            }
            // Runs only after the check has passed or been forced. Any exception thrown above
            // leaves the invoice unapproved.
            using (var sp = Db.SqlProc("JobInvApprApprove", new { UserId = this.UserSession.UserId, JobInvoiceId = request.Id }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            // When the current user has no invoices left awaiting approval, the user is told to
            // drop their approval conversation. The conversation of reference type 84 is then
            // removed for this user only.
            var currentApprovers = await ResolveAsync<List<GetInvoiceRequestsForApprovalDTO>>(new FollowUpInvoicesRequest());
            if (currentApprovers.Count == 0)
            {
                var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = 84 });
                if (conversation != null)
                {
                    SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new { ReferenceId = request.Id, Type = "Remove", ConversationId = conversation.Id, ReferenceType = 84 });
                    await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");

                }
            }

            // Every resource listed as an approver of this invoice receives an Insert update.
            var invoiceApprovers = await ResolveAsync<List<InvoiceApproverVisualization>>(new FollowUpInvoiceApproversVisualizationRequest() { Id = request.Id });
            if (invoiceApprovers.Count > 0)
            {
                List<int> usersToNotify = new List<int>();
                for (int i = 0; i < invoiceApprovers.Count; i++)
                {
                    // int.Parse throws if a ResourceId is not numeric, which aborts the call after
                    // approval has already been committed.
                    usersToNotify.Add(int.Parse(invoiceApprovers[i].ResourceId));
                }
                SendToUser(usersToNotify, "InvoiceApproversUpdated", new { Id = request.Id, Type = "Insert" });
            }

            var currentUser = await Db.SingleAsync<Resource>(x => x.Id == UserSession.UserId);
            // The "¤T1¤" placeholder in the message text is replaced with the user's name and
            // initials. For example, name "Sam" and initials "SM" produce "Sam @SM".
            var message = GetMessage((WorkBook.Shared.Constants.MessageEnum)65835).Replace("¤T1¤", $"{currentUser.Name} @{currentUser.Initials}");
            // Looks up the conversation of reference type 13 tied to this invoice. If none exists,
            // one is created below so the approval comment always has a conversation to land in.
            var conversation2 = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = request.Id, ReferenceType = 13 });
            if (conversation2 == null)
            {
                // Creates a private, automated conversation on the invoice's job via PUT. Its
                // opening comment is a fixed message text.
                var conv = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                {
                    Comment = GetMessage((WorkBook.Shared.Constants.MessageEnum)65547),
                    PrivateComment = true,
                    JobId = invoice.JobId,
                    ReferenceId = request.Id,
                    ReferenceType = 13,
                    AutomatedComment = true
                }, "PUT");
                // Copies the created conversation into the same ConversationDTO shape that the
                // lookup returns. Later code then only needs conversation2.Id, whichever path
                // produced it.
                conversation2 = new ConversationDTO()
                {
                    CreateDate = conv.Conversation.CreateDate,
                    CreateResourceId = conv.Conversation.CreateResourceId,
                    GroupId = conv.Conversation.GroupId,
                    Id = conv.Id,
                    ReferenceId = conv.ReferenceId,
                    ReferenceType = 13,
                    IsDraft = conv.Conversation.IsDraft,
                    IsPrivate = conv.Conversation.IsPrivate,
                    JobId = conv.Conversation.JobId,
                    LastCommentId = conv.Conversation.LastCommentId,
                    LastPublicCommentId = conv.Conversation.LastPublicCommentId,
                    Locked = conv.Conversation.Locked,
                    ParentResourceId = conv.Conversation.ParentResourceId,
                    Pinned = conv.Conversation.Pinned,
                };
            }


            // Re-reads the invoice so the broadcast status and the return value reflect what the
            // approval procedure wrote, not the copy loaded before it.
            var updatedInvoice = await Db.SingleByIdAsync<Invoice>(request.Id);
            SendToChannel("InvoiceUpdated", new { InvoiceId = request.Id, InvoiceJobId = invoice.JobId, InvoicePostStatus = updatedInvoice.Status, Type = "Update" });
            if (conversation2 != null)
            {
                await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
                {
                    ConversationId = conversation2.Id,
                    IsPrivate = true,
                    Text = message,
                    HTML = "",
                    AutoInserted = true
                }, "PUT");
            }
            return updatedInvoice;
        }
        /// <summary>
        /// Adds a new contact to an invoice and returns the created contact resource. A null
        /// request Id is treated the same as an unknown invoice.
        /// </summary>
        public async Task<Resource> Put(InvoiceContactAddNewRequest request)
        {
            // Get the invoice
            var invoice = request.Id != null ? await Get(new InvoiceRequest { Id = (int)request.Id }) : null;
            if (invoice == null)
                throw MessageException((WorkBook.Shared.Constants.MessageEnum)64507);

            // Invoices linked to a retainer project delivery price are rejected before status is
            // checked. The invoice id is passed into the message text.
            if (invoice.RetainerProjectDeliveryJobPriceId != null)
                throw MessageException((WorkBook.Shared.Constants.MessageEnum)66953, new string[] { invoice.Id.ToString() });

            // Contacts can only be added while the invoice status is exactly 10. Any other status
            // is refused.
            if (invoice.Status != 10)
                throw MessageException((WorkBook.Shared.Constants.MessageEnum)63584);

            using (var sp = Db.SqlProc("JobInvoiceContactAddNew", new { ResourceId = this.UserSession.UserId, request.Id, request.Name, request.Email }))
            {
                // The procedure returns the new contact's resource id through this output
                // parameter, and it is read only after execution.
                var resourceId = sp.AddParam("ContactResourceId", null, ParameterDirection.Output, DbType.Int32);
                await sp.ExecuteNonQueryAsync();
                // Only the calling user is notified. The status sent is the one loaded before the
                // procedure, since the invoice is not re-read here.
                SendToUser(UserSession.UserId, "InvoiceUpdated", new { InvoiceId = request.Id, InvoiceJobId = invoice.JobId, InvoicePostStatus = invoice.Status, Type = "Update" });
                var contact = await ResolveAsync<Resource>(new ResourceRequest { Id = Convert.ToInt32(resourceId.Value) });
                return contact;
            }

        }
        /// <summary>
        /// Cancels the current user's approval of the invoice. All approvers known before the
        /// cancel are then notified with a Delete update.
        /// </summary>
        public async Task<Invoice> Post(InvoiceCancelApproveRequest request)
        {
            var invoice = await Get(new InvoiceRequest { Id = request.Id });
            if (invoice == null)
                throw MessageException((WorkBook.Shared.Constants.MessageEnum)64507);

            using (var sp = Db.SqlProc("JobInvoiceApproveCancel", new { UserId = this.UserSession.UserId, JobInvoiceId = request.Id }))
            {
                // The approver list is captured before the cancel procedure executes. The Delete
                // notification therefore goes to the approvers as they stood before the
                // cancellation.
                var invoiceApproversBeforeCancel = await ResolveAsync<List<InvoiceApproverVisualization>>(new FollowUpInvoiceApproversVisualizationRequest() { Id = request.Id });
                List<int> usersToNotify = new List<int>();
                if (invoiceApproversBeforeCancel.Count > 0)
                {
                    for (int i = 0; i < invoiceApproversBeforeCancel.Count; i++)
                    {
                        usersToNotify.Add(int.Parse(invoiceApproversBeforeCancel[i].ResourceId));
                    }
                }
                // The procedure object is created above but executed only here, after the approver
                // list has been collected.
                await sp.ExecuteNonQueryAsync();
                if (usersToNotify.Count > 0)
                {
                    SendToUser(usersToNotify, "InvoiceApproversUpdated", new { Id = request.Id, Type = "Delete" });
                }
                // Re-read after the procedure, so the returned invoice and the broadcast status
                // reflect the cancelled approval.
                var updatedInvoice = await Db.SingleByIdAsync<Invoice>(request.Id);
                SendToChannel("InvoiceUpdated", new { InvoiceId = request.Id, InvoiceJobId = invoice.JobId, InvoicePostStatus = updatedInvoice.Status, Type = "Update" });
                return updatedInvoice;
            }
        }
        /// <summary>
        /// Entry point for in-process callers. Only this path can honour IgnoreSystemVariable12,
        /// and a missing value defaults to false.
        /// </summary>
        public async Task<InvoiceFinalizeResponse> Post(InvoiceFinalizeApproveInternalRequest request)
        {
            // Requests arriving from outside the process are rejected. External clients can
            // therefore never bypass the system-variable check.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookServerException("Access denied!");
            }

            return await internalFinalizeInvoice(request, request.IgnoreSystemVariable12.GetValueOrDefault(false));
        }
        /// <summary>
        /// Public finalize endpoint. It always enforces the system-variable and account-type check
        /// by passing false.
        /// </summary>
        public async Task<InvoiceFinalizeResponse> Post(InvoiceFinalizeApproveRequest request)
        {
            return await internalFinalizeInvoice(request, false);
        }
        /// <summary>
        /// Shared finalize logic for both endpoints. The invoice must exist, the caller must pass
        /// the account check, and the status must be at least 40. The finalize procedure's output
        /// parameters are then copied into the response, and job and invoice updates are broadcast.
        /// </summary>
        public async Task<InvoiceFinalizeResponse> internalFinalizeInvoice(InvoiceFinalizeApproveRequestParameters request, bool ignoreSysvar12 = false)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // 1. Get invoice.
            var invoice = await this.Get(new InvoiceRequest() { Id = request.Id });
            if (invoice == null)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)65857), (WorkBook.Shared.Constants.MessageEnum)65857);
            }

            // 2. Check if user is an external user.
            if (!ignoreSysvar12 && !this.GetSystemVariable<bool>((SystemVariableEnum)12) && this.UserSession.UserAccountType >= 2)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)66577), (WorkBook.Shared.Constants.MessageEnum)66577);
            }

            // 3. Check if attempting to finalize an invoice that is not approved.
            if (invoice.Status < 40)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)65523), (WorkBook.Shared.Constants.MessageEnum)65523);
            }

            // 4. finalize invoice
            using (var sp = Db.SqlProc("JobInvoiceFinalize", new { JobInvoiceId = request.Id }))
            {
                // The requested invoice number is sent in and read back as InputOutput (up to 255
                // characters). The response therefore holds the number the procedure actually
                // assigned.
                var invoiceNumberFinal = sp.AddSqlParameter("InvoiceNumberFinal", System.Data.SqlDbType.NVarChar, request.InvoiceNumber, ParameterDirection.InputOutput, size: 255);

                var success = sp.AddParam("Success", null, ParameterDirection.Output, DbType.Boolean);

                var jobClosedSucess = sp.AddParam("JobClosedSuccess", null, ParameterDirection.Output, DbType.Boolean);

                var raiseAdjustmentDlg = sp.AddParam("RaiseAdjustmentDlg", null, ParameterDirection.Output, DbType.Boolean);

                var raiseRetainerDlg = sp.AddParam("RaiseRetainerDlg", null, ParameterDirection.Output, DbType.Boolean);

                var response = new InvoiceFinalizeResponse();



                await sp.ExecuteNonQueryAsync();

                // A missing or null output parameter falls back to false, or to an empty string
                // for the invoice number, instead of failing.
                response.Success = success.ParseDbParameter(false);
                response.JobClosedSuccess = jobClosedSucess.ParseDbParameter(false);
                response.InvoiceNumber = invoiceNumberFinal.ParseDbParameter(String.Empty);
                response.RaiseAdjustmentDialog = raiseAdjustmentDlg.ParseDbParameter(false);
                response.RaiseRetainerDialog = raiseRetainerDlg.ParseDbParameter(false);

                // Loaded again after finalization, so the job id and status sent to clients come
                // from the finalized invoice.
                var invoice2 = await this.Get(new InvoiceRequest() { Id = request.Id });
                SendToChannel("JobEconomyUpdated", new { Id = invoice2.JobId, Type = "Update" });
                if (response.JobClosedSuccess)
                {
                    if (invoice2 != null)
                    {
                        // When the procedure reports the job as closed, the job's current status
                        // id is read directly from the job table. It is included in the
                        // job-updated broadcast.
                        var statusId = await Db.ScalarAsync<int>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>().Where(x => x.Id == invoice2.JobId).Select(x => x.StatusId));
                        SendToChannel(new WorkBook.Shared.ServiceModel.Notifications.JobUpdatedNotification(invoice2.JobId, statusId, (NotificationType)1));
                    }
                }
                SendToChannel("InvoiceUpdated", new { InvoiceId = request.Id, InvoiceJobId = invoice2.JobId, InvoicePostStatus = invoice2.Status, Type = "Update" });
                return response;
            }
        }
        /// <summary>
        /// Runs the manual payment status procedure for the invoice and returns the re-read
        /// invoice. Unlike the other endpoints, it sends no notification.
        /// </summary>
        public async Task<Invoice> Post(InvoiceChangePaymentRequest request)
        {
            ReuseConnection();

            // 1. Get invoice.
            var invoice = await this.Get(new InvoiceRequest() { Id = request.Id });
            if (invoice == null)
            {
                throw MessageException((WorkBook.Shared.Constants.MessageEnum)64507);
            }
            using (var sp = Db.SqlProc("JobInvoiceChangeManuelPaymentStatus", new { JobInvoiceId = request.Id }))
            {
                await sp.ExecuteNonQueryAsync();
                var updatedInvoice = await Db.SingleByIdAsync<Invoice>(request.Id);
                return updatedInvoice;
            }
        }
        #endregion
        #region GET
        /// <summary>
        /// Checks that the invoice exists first, so an unknown id raises the message exception
        /// instead of returning an empty list. It then returns all consolidated rows with a
        /// matching Id.
        /// </summary>
        public async Task<List<ConsolidatedVisualisation>> Get(InvoiceConsolidatedVisualisationRequest request)
        {
            var invoice = await Get(new InvoiceRequest { Id = request.Id });
            if (invoice == null)
            {
                throw MessageException((WorkBook.Shared.Constants.MessageEnum)64507);
            }

            var sqlExp = Db.From<ConsolidatedVisualisation>();
            sqlExp.Where(x => x.Id == request.Id);

            var items = await Db.SelectAsync(sqlExp);

            return items;
        }
        /// <summary>
        /// Returns every row of the GetJobInvoiceTypeList table-valued function. The request
        /// carries no filter.
        /// </summary>
        public async Task<List<JobInvoiceTypesVisualization>> Get(InvoiceTypesVisualizationRequest request)
        {
            var invoiceTypes = await Db.SelectAsync<JobInvoiceTypesVisualization>(@"SELECT * FROM GetJobInvoiceTypeList()");
            return invoiceTypes;
        }
        //Consolidated invoice jobs
        public async Task<List<ConsolidatedInvoiceJobs>> Get(ConsolidatedInvoiceJobsRequest request)
        {
            // An unknown invoice id raises the message exception before the procedure is called.
            var invoice = await Get(new InvoiceRequest { Id = request.Id });
            if (invoice == null)
            {
                throw MessageException((WorkBook.Shared.Constants.MessageEnum)64507);
            }
            // The procedure is run with the current user and the invoice id, and its result set is
            // mapped to ConsolidatedInvoiceJobs rows.
            using (var sp = Db.SqlProc("JobInvJoinAddJobList", new { ResourceId = this.UserSession.UserId, Id = request.Id }))
            {
                await sp.ExecuteNonQueryAsync();
                var result = await sp.ConvertToListAsync<ConsolidatedInvoiceJobs>();
                // For invoices of type 2, each returned row has InvoiceType overwritten to 2,
                // whatever the procedure returned for it. Rows for other invoice types keep their
                // original values.
                if (invoice.TypeId == 2)
                {
                    foreach (ConsolidatedInvoiceJobs c in result)
                    {
                        c.InvoiceType = 2;
                    }
                }
                return result;
            }
        }
        #endregion
    }
}

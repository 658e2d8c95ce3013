/*
 * Stores one rich-text record per reference type and id, and manages the list of people who must
 * approve it: adding, removing, approving, rejecting and resetting approvers. Every read goes
 * through checkStorageAccess, which grants access when the current user can resolve the entity the
 * record points at. Because of this, the approver endpoints first call a storage Get only so that
 * it throws when access is denied. Each change ends with SendNotifications, which pushes an
 * "Update" message on the BriefingApprovalUpdated channel. Approval, rejection and removal are
 * done by stored procedures, while adding an approver and resetting are done in code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Document.Module.DTO; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Extensions.Dapper; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Extensions.OrmLite; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Extensions.OrmLite.Expressions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mail;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Document;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Document.Module.Services
{

    /// <summary>
    /// Every endpoint needs an authenticated session, because UserSession.UserId supplies the
    /// acting resource in approvals, comments and audit fields.
    /// </summary>
    [Authenticate]
    public class RichTextApprovalService : WorkBookService
    {

        /// <summary>
        /// Returns null when no row has the id, and throws RICH_TEXT_NO_ACCESS only when a row
        /// exists but the user cannot reach its owning entity.
        /// </summary>
        public async Task<RichTextStorage> Get(RichTextStorageByIdRequest request)
        {
            var rts = await Db.SingleByIdAsync<RichTextStorage>(request.Id);
            if (rts == null) return null;
            if (!await checkStorageAccess(rts.ReferenceType, rts.ReferenceId)) throw new WorkBookMessageException(GetMessage(MessageEnum.RICH_TEXT_NO_ACCESS), MessageEnum.RICH_TEXT_NO_ACCESS);
            return rts;
        }

        /// <summary>
        /// Batch lookup: it reads all requested ids in one query, then checks each row's access
        /// separately.
        /// </summary>
        public async Task<List<RichTextStorage>> Get(RichTextStorageByIdRequest[] requests)
        {
            var exp = Db.From<RichTextStorage>().WBIn(x => x.Id, requests.Select(x => x.Id), WBMultiOption.AppendAll);
            var rtsList = await Db.WBSelectAsync(exp);
            var rtn = new List<RichTextStorage>();
            // Rows the user cannot access are dropped quietly instead of throwing, so the result
            // can be shorter than the request, and ids that don't exist are simply missing.
            foreach (var file in rtsList)
            {
                if (await checkStorageAccess(file.ReferenceType, file.ReferenceId))
                {
                    rtn.Add(file);
                }
            }

            return rtn;
        }

        /// <summary>
        /// Finds the single record for a reference type and id pair; null means none exists yet,
        /// which Post relies on to decide whether to create one.
        /// </summary>
        public async Task<RichTextStorage> Get(RichTextStorageRequest request)
        {
            var rts = await Db.SingleAsync<RichTextStorage>(x => x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId);
            if (rts != null)
            {
                if (!await checkStorageAccess(rts.ReferenceType, rts.ReferenceId)) throw new WorkBookMessageException(GetMessage(MessageEnum.RICH_TEXT_NO_ACCESS), MessageEnum.RICH_TEXT_NO_ACCESS);
            }
            return rts;
        }

        /// <summary>
        /// Get-or-create: an existing record is returned unchanged and no notification is sent.
        /// </summary>
        public async Task<RichTextStorage> Post(RichTextStorageRequest request)
        {
            var rts = await Get(request);
            if (rts != null) return rts;

            using (var ms = new System.IO.MemoryStream())
            {
                // Creates the record indirectly by saving an empty "txt" document against the same
                // reference; the stream is disposed once the save call completes.
                await ResolveAsync(new SaveDocumentRequest() { RefType = request.ReferenceType, RefId = request.ReferenceId, RequestStream = ms, Format = "txt" }, "POST");
            }

            // Re-reads by reference so that the returned object is the row the save produced,
            // including its new Id.
            rts = await Get(request);
            await SendNotifications(rts);
            return rts;
        }

        /// <summary>
        /// Returns this user's active (not deleted) approver row for the storage, or null. The
        /// storage Get is called only for its access check, and its result is ignored.
        /// </summary>
        public async Task<RichTextApprovers> Get(RichTextApproverRequest request)
        {
            await Get(new RichTextStorageByIdRequest() { Id = request.Id });
            return await Db.SingleAsync<RichTextApprovers>(x => x.ResourceId == request.ResourceId && x.RichTextStorageId == request.Id && !x.Deleted);
        }

        /// <summary>
        /// Lists all non-deleted approvers of a storage record by its id, after the same access
        /// check.
        /// </summary>
        public async Task<List<RichTextApprovers>> Get(RichTextApproversByIdRequest request)
        {
            await Get(new RichTextStorageByIdRequest() { Id = request.Id });
            return await Db.SelectAsync<RichTextApprovers>(x => x.RichTextStorageId == request.Id && !x.Deleted);
        }

        /// <summary>
        /// Same as the list above, but the storage is located by reference type and id through a
        /// join. The first Get throws when the record exists but is not accessible.
        /// </summary>
        public async Task<List<RichTextApprovers>> Get(RichTextApproversRequest request)
        {
            await Get(new RichTextStorageRequest() { ReferenceType = request.ReferenceType, ReferenceId = request.ReferenceId });
            var rtaExp = Db.From<RichTextApprovers>().Where(x => x.Deleted == false);
            rtaExp.Join<RichTextStorage>((rta, rts) => rta.RichTextStorageId == rts.Id)
                 .Where<RichTextStorage>(x => x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId);

            return await Db.SelectAsync(rtaExp);
        }

        /// <summary>
        /// Applies a patch to an approver row, then broadcasts an update for its storage record.
        /// </summary>
        public async Task<RichTextApprovers> Patch(RichTextApproversPatchRequest request)
        {
            var po = await this.PatchObject(_userSessionProvider, request.Patch);
            // Portal users are checked against the customer access setting of the referenced task
            // or job. Records of other reference types get no extra check here.
            if (UserSession.PortalUser)
            {
                /* No access over populate so have to gather */
                var rts = await ResolveAsync<RichTextStorage>(new RichTextStorageByIdRequest() { Id = po.Current.RichTextStorageId });

                ContactCustomerAccessSetting CCAS = null;
                // A Task reference needs TaskBriefingAccess equal to 1. A missing setting is
                // refused in the same way as a disabled one.
                if (rts.ReferenceType == (int)ReferenceType.Task)
                {
                    CCAS = await ResolveAsync<ContactCustomerAccessSetting>(new ContactCustomerAccessSettingByReferenceRequest() { Id = rts.ReferenceId, ReferenceType = rts.ReferenceType });
                    if (CCAS == null || CCAS.TaskBriefingAccess != 1) throw new WorkBookMessageException(GetMessage(MessageEnum.RICH_TEXT_NO_APPROVE_PORTAL), MessageEnum.RICH_TEXT_NO_APPROVE_PORTAL);
                }

                // A Job reference needs JobBriefingAccess equal to 1, with the same refusal when
                // no setting is found.
                if (rts.ReferenceType == (int)ReferenceType.Job)
                {
                    CCAS = await ResolveAsync<ContactCustomerAccessSetting>(new ContactCustomerAccessSettingByReferenceRequest() { Id = rts.ReferenceId, ReferenceType = rts.ReferenceType });
                    if (CCAS == null || CCAS.JobBriefingAccess != 1) throw new WorkBookMessageException(GetMessage(MessageEnum.RICH_TEXT_NO_APPROVE_PORTAL), MessageEnum.RICH_TEXT_NO_APPROVE_PORTAL);
                }
            }

            // The patch is executed only after the portal checks pass. The storage Get that
            // follows repeats the access check before notifying.
            var rta = await po.Execute(true);
            var rts2 = await Get(new RichTextStorageByIdRequest() { Id = rta.RichTextStorageId });

            await SendNotifications(rts2);

            return rta;
        }

        /// <summary>
        /// Adds an approver at priority 1. Pending, non-deleted approvers with the approver role
        /// move down one place first, so priorities 1 and 2 become 2 and 3, and a null priority
        /// counts as 1 and becomes 2. The inserted comment is the request comment plus a space,
        /// followed by "(Added by &lt;current user's name&gt;)".
        /// </summary>
        public async Task Put(RichTextApproverRequest request)
        {
            // Zero and negative ids are rejected before any query runs.
            if (request.ResourceId <= 0) throw new WorkBookMessageException(GetMessage(MessageEnum.RICH_TEXT_RESOURCE_NAN), MessageEnum.RICH_TEXT_RESOURCE_NAN);

            // Only active resources of the plain Resource type whose account type is below
            // TradeReadOnly can be approvers.
            var resourceExistsExp = Db.From<Resource>().Where(x => x.Id == request.ResourceId && x.Active == true && x.TypeId == (int)ResourceType.Resource && x.UserAccountType < (int)UserAccountType.TradeReadOnly);
            if (!(await Db.ExistsAsync(resourceExistsExp))) throw new WorkBookMessageException(GetMessage(MessageEnum.RICH_TEXT_RESOURCE_UNAVAILABLE), MessageEnum.RICH_TEXT_RESOURCE_UNAVAILABLE);

            // Throws when access is denied. A missing record gives null, which becomes
            // RICH_TEXT_RICH_TEXT_NAN.
            var rts = await Get(new RichTextStorageByIdRequest() { Id = request.Id });
            if (rts == null) throw new WorkBookMessageException(GetMessage(MessageEnum.RICH_TEXT_RICH_TEXT_NAN), MessageEnum.RICH_TEXT_RICH_TEXT_NAN);

            // When an active row already exists for this resource, the call returns without
            // changing priorities, the conversation or notifications, so adding someone twice has
            // no effect.
            var existing = await Db.SingleAsync<RichTextApprovers>(x => x.RichTextStorageId == request.Id && x.ResourceId == request.ResourceId && !x.Deleted);
            if (existing != null) return;

            // Get all approvers of correct type
            var existingApprovers = await Db.SelectAsync<RichTextApprovers>(x => x.RichTextStorageId == request.Id && !x.Deleted && !x.Approved && x.RoleId == (int)RoleType.Approver);

            // Move those priorities down one
            foreach (var approver in existingApprovers)
                await Db.ParameterizeUpdateAsync<RichTextApprovers>(new { Id = approver.Id, Priority = (approver.Priority ?? 1) + 1 });

            // Insert new at top
            await Db.InsertAsync<RichTextApprovers>(new RichTextApprovers()
            {
                RichTextStorageId = request.Id,
                ResourceId = request.ResourceId,
                RoleId = (int)RoleType.Approver,
                Priority = 1,
                Comment = (string.IsNullOrEmpty(request.Comment) ? "" : request.Comment + " ") + $"(Added by {(await Db.ScalarAsync<string>(Db.From<Resource>().Where(x => x.Id == UserSession.UserId).Select(x => x.Name)))})",
                AddedByResourceId = UserSession.UserId,
                Approved = false,
                UpdateResourceId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow
            });

            // Attempt to add a conversation entry
            var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = (int)ConversationReferenceType.RichTextStorage, ReferenceId = request.Id });

            // When no conversation exists for this storage record yet, a private, automated one is
            // created. The request comment is used, or a standard message when the comment is
            // null.
            if (conversation == null)
            {
                var conversationCreationResponse = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                {
                    Comment = request.Comment ?? GetMessage(MessageEnum.RICH_TEXT_APPROVER_ADDED_BY),
                    AutomatedComment = true,
                    CreateResourceId = UserSession.UserId,
                    Private = true,
                    PrivateComment = true,
                    ReferenceId = request.Id,
                    ReferenceType = (int)ConversationReferenceType.RichTextStorage
                }, "PUT");
                conversation = conversationCreationResponse.Conversation;
            }

            // The new approver is added to the conversation, found or created, linked to this
            // storage record.
            await ResolveAsync<bool>(new ConversationAddResourceRequest { ConversationId = conversation.Id, ResourceId = request.ResourceId }, "PUT");
            await SendNotifications(rts);
        }

        /// <summary>
        /// Removal is done by a stored procedure that receives both the acting user and the target
        /// resource. Afterwards the storage Get applies the access check before notifying.
        /// </summary>
        public async Task Delete(RichTextApproverRequest request)
        {
            // The procedure object is disposed when the block ends, after the asynchronous execute
            // has completed.
            using (var proc = Db.SqlProc("RichTextApproverRemove", new
            {
                ResourceId = UserSession.UserId,
                Id = request.Id,
                TargetResourceId = request.ResourceId
            }))
            {
                await proc.ExecuteNonQueryAsync();
            }

            var rts = await Get(new RichTextStorageByIdRequest() { Id = request.Id });
            await SendNotifications(rts);
        }

        /// <summary>
        /// Approves as the current user, first adding them as an approver if they are not one yet.
        /// </summary>
        public async Task Post(RichTextApproveRequest request)
        {
            // Ensure the resource has been added
            var approver = await Get(new RichTextApproverRequest
            {
                Id = request.Id,
                ResourceId = UserSession.UserId
            });

            // Self-enrolment goes through Put, so all of its resource checks and its priority
            // shift still apply.
            if (approver == null)
            {
                // The channel is muted around Put so that its own notification is not sent,
                // leaving only the one broadcast at the end of this method.
                SuppressNotificationChannels(new List<string>{"BriefingApprovalUpdated"});
                await Put(new RichTextApproverRequest { Id = request.Id, ResourceId = UserSession.UserId });
                UnSuppressNotificationChannels(new List<string>{"BriefingApprovalUpdated"});
            }

            // The approval itself is recorded by the stored procedure, using the current user and
            // the storage id.
            using (var proc = Db.SqlProc("RichTextApproverApprove", new { ResourceId = UserSession.UserId, Id = request.Id }))
            {
                await proc.ExecuteNonQueryAsync();
            }

            var rts = await Get(new RichTextStorageByIdRequest() { Id = request.Id });
            await SendNotifications(rts);
        }

        /// <summary>
        /// Rejection is delegated entirely to the stored procedure, which receives the comment. No
        /// approver row is created first, unlike in approval.
        /// </summary>
        public async Task Post(RichTextRejectRequest request)
        {
            using (var proc = Db.SqlProc("RichTextApproverReject", new { ResourceId = UserSession.UserId, Id = request.Id, Comment = request.Comment }))
            {
                await proc.ExecuteNonQueryAsync();
            }

            var rts = await Get(new RichTextStorageByIdRequest() { Id = request.Id });
            await SendNotifications(rts);
        }

        /// <summary>
        /// Detaches a storage record from its reference and soft-deletes all of its approvers; the
        /// method returns the new reference type value.
        /// </summary>
        public async Task<int> Post(RichTextResetApprovalRequest request)
        {
            // Get RichTextstorage for Referencetype
            var storage = await Get(new RichTextStorageByIdRequest() { Id = request.Id });
            // Checked before the transaction, so a missing record throws before anything is
            // changed.
            if (storage == null) throw new WorkBookMessageException(GetMessage(MessageEnum.RICH_TEXT_RICH_TEXT_NAN), MessageEnum.RICH_TEXT_RICH_TEXT_NAN);

            // Both updates run in one transaction, so the record is not moved unless its approvers
            // are also marked deleted.
            await CreateTransactionAsync(
                async () =>
                {
                    /* Set Referencetype to 10 - scrap */
                    await Db.ParameterizeUpdateAsync<RichTextStorage>(new
                    {
                        Id = request.Id,
                        ReferenceType = 10
                    });

                    // The filter does not exclude rows that are already deleted, so those get
                    // fresh update fields too.
                    var exp = Db.From<RichTextApprovers>().Where(x => x.RichTextStorageId == request.Id);
                    await Db.ParameterizeUpdateAsync<RichTextApprovers>(new
                    {
                        Deleted = true,
                        UpdateResourceId = UserSession.UserId,
                        UpdateDate = DateTime.UtcNow
                    }, exp);
                }
                );

            // Notifies using the object loaded before the update, so the message still carries the
            // old ReferenceType and ReferenceId, and listeners on the former reference can react.
            await SendNotifications(storage);

            // Matches the ReferenceType written in the transaction above.
            return 10;
        }

        /* Private Functions */

        private async Task SendNotifications(RichTextStorage storage)
        {
            // The method has nothing to await. It posts one message on the shared channel, so
            // every caller's update looks the same apart from the id and the reference values.
            SendToChannel("BriefingApprovalUpdated", new { Id = storage.Id, ReferenceType = storage.ReferenceType, ReferenceId = storage.ReferenceId, updateType = "Update" });
        }

        /* Security function, may need to extend depending on use of the service ommitted for now*/
        private async Task<bool> checkStorageAccess(int referenceType, int referenceId)
        {
            // Maps the reference type to the request that loads the owning entity. A non-null
            // result means the user can reach that entity, so the user may reach the rich text
            // too.
            switch ((ReferenceType)referenceType)
            {
                case ReferenceType.MailImport:
                    // Three task-related reference types all resolve through TaskRequest, using
                    // the reference id as the task id.
                    return (await ResolveAsync<MailImport>(new MailImportRequest { Id = referenceId }) != null);
                case ReferenceType.Task:
                case ReferenceType.PopulateTask:
                case ReferenceType.CorrespondenceTaskAttachment:
                    return (await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(new TaskRequest { Id = referenceId }) != null);
                // Sign-in images are always refused, whatever the id.
                case ReferenceType.TaskSignInImage:
                    return false;
                case ReferenceType.Job:
                    return (await ResolveAsync<JobViewVisualization>(new JobRequest { Id = referenceId }) != null);
                case ReferenceType.CorrespondenceThread:
                    return (await ResolveAsync<ConversationDTO>(new ConversationRequest { Id = referenceId }) != null);
                case ReferenceType.DocumentCreationSetup:
                    return (await ResolveAsync<DocumentCreationSetup>(new DocumentCreationSetupRequest { Id = referenceId }) != null);
                case ReferenceType.Mail:
                    return (await ResolveAsync<MailDraft>(new MailDraftRequest { Id = referenceId }) != null);
                // A rework draft belongs to a user, and its reference id must equal the current
                // user's id.
                case ReferenceType.ReWorkDraft:
                    return referenceId == UserSession.UserId;
                case ReferenceType.HtmlEmailTemplate:
                    return (await ResolveAsync<MailTemplates>(new MailTemplateRequest { Id = referenceId }) != null);
                case ReferenceType.ContactDraftJob:
                    return (await ResolveAsync<ContactNewJob>(new ContactNewJobTemplateRequest { Id = referenceId }) != null);
                // Reference types not listed here, including any value that is not in the enum,
                // are refused.
                default:
                    return false;
            }
        }

    }
}

/*
 * Drives the document approval workflow: starting and resuming an approval, forcing approval,
 * changing its author, reading its documents and attachments, adding or removing a document, and
 * reporting whether a resource may approve. The mutating handlers load the approval through
 * CheckDocumentApproval, reject a null result, write rows through OrmLite on the shared Db
 * connection stamped with UserSession.UserId, and finish by calling UpdateDocumentApproval or
 * NotifyDocumentApproval. Some handlers call others: force approve calls the start handler when
 * the approval is not started, and change author calls the add-approver handler with the
 * "ApprovalsUpdated" notification channel suppressed. The approvability check returns an exception
 * object instead of throwing, so the visualization endpoint can turn it into a flag and a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data.Common;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.DataAccess.TableDefinition; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.DTO.Account; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.DataAccess.Extensions.Common; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using ServiceStack.OrmLite;
// using WorkBook.FollowUp.Module.Services.Response; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        /// <summary>
        /// Despite the resume name, this sets Started to false, then posts the resumed comment and
        /// notifies.
        /// </summary>
        public async Task<bool> Post(DocumentApprovalResumeRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            var documentApproval = await CheckDocumentApproval(request.Id, false);
            if (documentApproval is null) throw new Exception("Please provide a valid Id.");

            // The anonymous object carries the row Id plus only the column to change, so the other
            // DocumentApproval columns are not part of the update.
            await Db.ParameterizeUpdateAsync<DocumentApproval>(new
            {
                Id = request.Id,
                Started = false
            });
            // documentApproval still holds the values read before the update, so the comment and
            // the notification receive the pre-update Started value.
            await PostDocumentApprovalComment(documentApproval, MessageEnum.CommentDocumentApprovalResumed);
            await NotifyDocumentApproval(documentApproval);

            return true;
        }

        /// <summary>
        /// Sets Started to true and notifies, without posting a comment, unlike the resume handler
        /// above.
        /// </summary>
        public async Task<bool> Post(DocumentApprovalStartRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            var documentApproval = await CheckDocumentApproval(request.Id, false);
            if (documentApproval is null) throw new Exception("Please provide a valid Id.");

            await Db.ParameterizeUpdateAsync<DocumentApproval>(new
            {
                Id = request.Id,
                Started = true
            });
            await NotifyDocumentApproval(documentApproval);

            return true;
        }

        public async Task<bool> Post(DocumentApprovalForceApproveRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            var documentApproval = await CheckDocumentApproval(request.Id, false);
            if (documentApproval is null) throw new Exception("Please provide a valid Id.");

            // Only users with approval rights may force approval; others get
            // UserHasNoApproverRight.
            if (!HasDocumentApprovalRights(documentApproval))
                throw new WorkBookMessageException(GetMessage(MessageEnum.UserHasNoApproverRight), MessageEnum.UserHasNoApproverRight);

						// The UPDATE ... FROM join marks all of this approval's approver rows that
						// are still unapproved and not deleted as approved by the current user,
						// and clears their comment link. Rows already approved keep their original
						// date and approver. The join supplies each row's document Revision, so an
						// approver of a document at revision 3 gets DocumentRevision = 3.
						await Db.ExecuteNonQueryAsync(@"
            UPDATE  DocumentApprovalApprovers
            SET     IsApproved = 1,
                    IsRejected = 0,
                    ApproveDate = @DateNow,
                    ApproveResourceId = @UserId,
                    ConvComId = NULL,
                    UpdateResourceId = @UserId,
                    UpdateDate = @DateNow,
                    DocumentRevision = dad.Revision
            FROM    DocumentApprovalApprovers daa
            INNER JOIN DocumentApprovalDocuments dad ON daa.DocumentApprovalDocumentId = dad.DocumentApprovalDocumentId
            WHERE   daa.DocumentApprovalID = @DocumentApprovalId AND
                    daa.IsApproved = 0 AND
                    daa.IsDeleted = 0",
						new {DateNow = DateTime.UtcNow, UserId = UserSession.UserId, DocumentApprovalId = request.Id});

            // Only documents with no ApprovedDate that are not deleted move to Approved.
            // DateTime.UtcNow is read again here, so this date can differ slightly from the
            // @DateNow stamped on the approver rows.
            await Db.ParameterizeUpdateAsync<DocumentApprovalDocument>(
                new
                {
                    ApprovalStatus = (int) DocumentApprovalConversationCommentApprovalStatus.Approved,
                    ApprovedDate = DateTime.UtcNow
                },
                Db.From<DocumentApprovalDocument>().Where(x =>
                    x.DocumentApprovalId == request.Id && x.ApprovedDate == null && !x.Deleted));

            // Started comes from the copy loaded at the top. An unstarted approval is started
            // through the start handler, which also sends a notification.
            if (!documentApproval.Started)
                await Post(new DocumentApprovalStartRequest {Id = documentApproval.Id});

            await UpdateDocumentApproval(documentApproval);

            return true;
        }

        public async Task<bool> Post(DocumentApprovalChangeAuthorRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            var documentApproval = await CheckDocumentApproval(request.Id, false);
            if (documentApproval is null) throw new Exception("Please provide a valid Id.");

            // The new author must resolve as a resource before any rights check or write happens.
            var resource = await ResolveAsync(new ResourceRequest {Id = request.ResourceId});
            if (resource is null) throw new Exception("Please provide a valid ResourceId.");

            if (!HasDocumentApprovalRights(documentApproval))
                throw new WorkBookMessageException(GetMessage(MessageEnum.UserHasNoApproverRight), MessageEnum.UserHasNoApproverRight);

            // Looks for an active subscription (no UnsubscribeDate) of the new author in the
            // approval's conversation. Only ConvResId is selected, so the result serves only as an
            // existence test.
            var convesationResource = await Db.SingleAsync(Db.From<ConversationsResource>()
                .Join<DocumentApproval>((x, y) => x.ConversationId == y.ConversationId)
                .Where<DocumentApproval>(x => x.Id == request.Id)
                .Where<ConversationsResource>(x => x.ResourceId == request.ResourceId && x.UnsubscribeDate == null)
                .Select(x => x.ConvResId));

            // A new author who is not subscribed is first added as an approver with priority 1.
            // "ApprovalsUpdated" is suppressed around that call, so the add does not notify on
            // that channel before the author change.
            if (convesationResource is null)
            {
                SuppressNotificationChannels(new List<string> {"ApprovalsUpdated"});
                await Put(new DocumentApprovalAddApproverRequest
                {
                    Id = request.Id,
                    ResourceId = request.ResourceId,
                    Priority = 1
                });
                UnSuppressNotificationChannels(new List<string> {"ApprovalsUpdated"});
            }

            // The author column is updated only after the approver add, so the stored author is
            // always the same as the new approver.
            await Db.ParameterizeUpdateAsync<DocumentApproval>(new
            {
                Id = request.Id,
                ResourceId = request.ResourceId
            });
            await NotifyDocumentApproval(documentApproval);

            return true;
        }

        public async Task<DocumentApprovalDocument> Get(DocumentApprovalDocumentRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            // Matching on both ids means a document id that belongs to another approval returns no
            // row.
            return await Db.SingleAsync<DocumentApprovalDocument>(x =>
                x.DocumentApprovalId == request.Id && x.Id == request.DocumentId);
        }

        public async Task<List<DocumentApprovalDocument>> Get(DocumentApprovalDocumentsRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            // Deleted documents are not filtered out, so soft-deleted rows are returned too.
            return await Db.SelectAsync<DocumentApprovalDocument>(x =>
                x.DocumentApprovalId == request.Id);
        }

        public async Task<List<ConversationsCommentsAttachmentDTO>> Get(
            DocumentApprovalConversationAttachmentsRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));
            // A missing approval fails fast instead of returning an empty list.
            if (await Db.SingleByIdAsync<DocumentApproval>(request.Id) is null)
                throw new Exception("Please provide a valid Id.");

            var q = Db.From<ConversationsCommentsAttachmentDTO>();
            // Both joined tables have an AttachmentId column, so field names are prefixed with
            // their table to keep the generated SQL unambiguous.
            q.PrefixFieldWithTableName = true;

            // The join gives one row per matching revision, so an attachment used by two revisions
            // of this approval appears twice. Deleted revisions are not excluded.
            q.Join<DocumentApprovalDocumentRevision>((x, y) => x.AttachmentId == y.AttachmentId);
            q.Where<DocumentApprovalDocumentRevision>(x => x.DocumentApprovalId == request.Id);

            return await Db.SelectAsync<ConversationsCommentsAttachmentDTO>(q);
        }

        public async Task<DocumentApprovalDocument> Put(DocumentApprovalAddDocumentRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            var documentApproval = await CheckDocumentApproval(request.Id, false);
            if (documentApproval is null) throw new WorkBookServerException("Please provide a valid Id.");

            // This check runs before any insert, so the document, revision and approver rows are
            // written only after it returns.
            DocumentApprovalCheckUploadOrReviseDocument(documentApproval);

            // selectIdentity returns the new key, which is narrowed to int. The row is then read
            // back, so newDocument holds the stored values.
            var newDocumentId = (int) await Db.InsertAsync(new DocumentApprovalDocument
            {
                DocumentApprovalId = request.Id,
                Name = request.Name,
                AddedByResourceId = UserSession.UserId,
                AddedDate = DateTime.UtcNow,
                ApprovalStatus = (int) DocumentApprovalConversationCommentApprovalStatus.Pending,
                LatestAttachmentId = request.AttachmentId,
                OriginDocumentId = request.ReferenceId,
                Revision = 1
            }, selectIdentity: true);
            var newDocument = await Db.SingleByIdAsync<DocumentApprovalDocument>(newDocumentId);

            // Every new document starts at revision 1 with a matching revision row pointing at the
            // uploaded attachment.
            await Db.InsertAsync(new DocumentApprovalDocumentRevision
            {
                DocumentApprovalId = request.Id,
                DocumentId = newDocumentId,
                AttachmentId = request.AttachmentId,
                Revision = 1,
                AddedByResourceId = UserSession.UserId,
                AddedDate = DateTime.UtcNow
            });

            // Approver rows for the new document are created only for resources still subscribed
            // to the approval's conversation.
            var resources = await Db.SelectAsync<ConversationsResource>(x =>
                x.ConversationId == documentApproval.ConversationId && x.UnsubscribeDate == null);
            foreach (var resource in resources)
            {
                // Reuses the resource's existing non-deleted approver row in this approval, from
                // any document, to carry over its priority and who added it.
                var approver = await Db.SingleAsync<DocumentApprovalApprover>(x =>
                    x.DocumentApprovalId == request.Id && x.ResourceId == resource.ResourceId &&
                    x.Deleted == false);
                var daa = new DocumentApprovalApprover
                {
                    Deleted = false,
                    DocumentApprovalId = request.Id,
                    DocumentId = newDocumentId,
                    DocumentRevision = 1,
                    ResourceId = resource.ResourceId,
                    Priority = approver != null ? approver.Priority : 1,
                    Approved = false,
                    Rejected = false,
                    UpdateResourceId = UserSession.UserId,
                    UpdateDate = DateTime.UtcNow,
                    Notified = false,
                    Added = resource.ResourceId == UserSession.UserId
                };

                if (approver != null) daa.AddedByResourceId = approver.AddedByResourceId;

                // The document was just inserted with the current user as its adder, so in
                // practice the uploader's own approver row is stored already approved, linked to
                // request.CommentId.
                if (resource.ResourceId == UserSession.UserId &&
                    newDocument.AddedByResourceId == UserSession.UserId)
                {
                    daa.Approved = true;
                    daa.ApprovalDate = DateTime.UtcNow;
                    daa.ApprovalResourceId = UserSession.UserId;
                    daa.CommentId = request.CommentId;
                }

                await Db.InsertAsync(daa);
            }

            // The document's status is recalculated first and the approval's after it, because the
            // approval aggregates its documents.
            await UpdateDocumentApprovalDocument(newDocument);

            await UpdateDocumentApproval(documentApproval);

            return newDocument;
        }

        public async Task<bool> Delete(DocumentApprovalRemoveDocumentRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            var documentApproval = await CheckDocumentApproval(request.Id, false);
            if (documentApproval is null) throw new Exception("Please provide a valid Id.");

            var document = await Db.SingleByIdAsync<DocumentApprovalDocument>(request.DocumentId);
            // A document id from a different approval is rejected the same way as an unknown id.
            if (document is null || document.DocumentApprovalId != documentApproval.Id) throw new Exception("Please provide a valid DocumentId.");
            if (document.Deleted) throw new Exception("This document has been deleted.");

            // Removal is allowed either with approval rights or to the user who added the
            // document.
            if (!HasDocumentApprovalRights(documentApproval) &&
                document.AddedByResourceId != UserSession.UserId)
                throw new WorkBookMessageException(GetMessage(MessageEnum.UserHasNoDocumentAddRemoveRight),
                    MessageEnum.UserHasNoDocumentAddRemoveRight);

            // Removal is a soft delete that cascades to the document's revisions and approver
            // rows. Only rows not yet deleted are stamped, so earlier deletion dates are kept.
            await Db.ParameterizeUpdateAsync<DocumentApprovalDocument>(new
            {
                Id = request.DocumentId,
                Deleted = true,
                DeletedDate = DateTime.UtcNow,
                DeletedByResourceId = UserSession.UserId
            });
            await Db.ParameterizeUpdateAsync<DocumentApprovalDocumentRevision>(
                new
                {
                    Deleted = true,
                    DeletedDate = DateTime.UtcNow,
                    DeletedByResourceId = UserSession.UserId
                },
                Db.From<DocumentApprovalDocumentRevision>().Where(x =>
                    x.DocumentId == request.DocumentId && x.Deleted == false));
            await Db.ParameterizeUpdateAsync<DocumentApprovalApprover>(
                new
                {
                    Deleted = true,
                    DeletedByResourceId = UserSession.UserId,
                    DeletedDate = DateTime.UtcNow
                },
                Db.From<DocumentApprovalApprover>().Where(x =>
                    x.DocumentId == request.DocumentId && x.Deleted == false));

            // Inserts an already-deleted approver row for the current user, tied to
            // request.CommentId and the document's last revision, which keeps a record of who
            // removed it. The priority comes from GetOrAddApprover, which is called after the soft
            // deletes above.
            await Db.InsertAsync(new DocumentApprovalApprover
            {
                Deleted = true,
                Approved = false,
                Added = false,
                AddedByResourceId = null,
                ApprovalDate = null,
                ApprovalResourceId = UserSession.UserId,
                CommentId = request.CommentId,
                DocumentApprovalId = documentApproval.Id,
                DocumentId = document.Id,
                DocumentRevision = document.Revision,
                Priority = (await GetOrAddApprover(documentApproval, null, document)).Priority,
                Notified = false,
                Rejected = false,
                ResourceId = UserSession.UserId,
                Revised = false,
                SubstituteOriginalResourceId = null,
                SubstituteOriginalRoleId = null,
                UpdateDate = DateTime.UtcNow,
                UpdateResourceId = UserSession.UserId
            });

            await UpdateDocumentApproval(documentApproval);

            return true;
        }
        
        /// <summary>
        /// The approver row is looked up by resource and approval only, without document or Deleted
        /// filters. A resource with no row is reported as approvable with an empty message.
        /// </summary>
        public async Task<DocumentApprovableVisualization> Get(DocumentApprovalApprovableVisualizationRequest request)
        {
            var documentApproval = await Db.SingleByIdAsync<DocumentApproval>(request.Id);
            var approver = await Db.SingleAsync<DocumentApprovalApprover>(x=> x.ResourceId == request.ResourceId && x.DocumentApprovalId == request.Id);
            
            // A missing approval is not checked here. DocumentApprovable throws
            // ArgumentNullException for it instead of returning a message.
            var exception = await DocumentApprovable(documentApproval, approver);

            var visualization = new DocumentApprovableVisualization();
            visualization.Approvable = exception == null;
            visualization.Id = request.Id;
            visualization.ResourceId = request.ResourceId;
            visualization.Message = exception?.Message ?? "";
            return visualization;
        }
        
        /// <summary>
        /// Returns the reason approval is blocked as an exception object rather than throwing it,
        /// or null when the approver may approve.
        /// </summary>
        private async Task<WorkBookMessageException> DocumentApprovable(DocumentApproval da, DocumentApprovalApprover approver)
        { 
            if (da is null)
                throw new ArgumentNullException(nameof(da), "Document approval is null.");
            if (approver is null)
                return null;
            
            switch (da.PriorityModelId)
            {
                // Under Simultaneous, a lower Priority number ranks higher. Example: the approver
                // has priority 2, and another non-deleted, unapproved row in this approval has
                // priority 1, so UserApproverHigherPriorityPending is returned.
                case (int) DocumentApprovalConversationPriorityModel.Simultaneous:
                    if (await Db.ExistsAsync<DocumentApprovalApprover>(x => (x.Priority < approver.Priority) &&
                                                                           x.ResourceId != approver.Id &&
                                                                           x.Approved == false &&
                                                                           x.Deleted == false &&
                                                                           x.DocumentApprovalId == da.Id))
                        return new WorkBookMessageException(GetMessage(MessageEnum.UserApproverHigherPriorityPending),
                            MessageEnum.UserApproverHigherPriorityPending);
                    return null;
                case (int) DocumentApprovalConversationPriorityModel.FirstLast:
                case (int) DocumentApprovalConversationPriorityModel.Unanimous:
                // FirstLast, Unanimous and any unrecognised PriorityModelId add no restriction
                // here.
                default:
                    return null;
            }
        }
    }
}

/*
 * Handles a document approval's revisions, the rolled-up approval status and the job custom codes
 * still waiting for a value. Posting a new revision records it and resets the document's approval
 * fields. It then re-creates the approver rows that had already voted, or that belong to the
 * current user, and recomputes the status first for the document and then for the whole approval.
 * When every document is complete, the approval is marked complete, an automated comment is posted
 * and the documents are copied to their destination. Subscribers are then told to refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
// using WorkBook.FollowUp.Module.DataAccess; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.HelpAndError;
// using WorkBook.Shared.ServiceModel.DTO.Core.WorkBookActions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Xero; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.HelpAndError;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.Requests.DataAccess; (namespace held by no part)
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Core.StorageProvider; (namespace held by no part)
using System.Reflection;

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        #region ***Document Approval***



        #region --- Add/Update Document Revision ---

        /// <summary>
        /// Create a new Document Revision and reset or auto-approve the document's approvers
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<DocumentApprovalDocumentRevision> Post(DocumentApprovalAddDocumentRevisionRequest request)
        {
            // Argument checks run before any write, so a bad request leaves the revision, document
            // and approver tables unchanged.
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // ignoreStatus is true, so a revision can be added to an approval that is already
            // complete; the status recalculation further down can then move it back to pending
            // review.
            var da = await CheckDocumentApproval(request.Id, true);

            if (da == null)
            {
                throw new Exception("Please provide a valid Id.");
            }

            var document = await Db.SingleByIdAsync<DocumentApprovalDocument>(request.DocumentId);

            // The document must belong to the approval named by request.Id, so an id from another
            // approval is rejected.
            if (document == null || document.DocumentApprovalId != da.Id)
            {
                throw new Exception("Please provide a valid DocumentId.");
            }

            if (document.Deleted)
            {
                throw new Exception("This document has been deleted.");
            }

            var previousRevisions = await Db.CountAsync<DocumentApprovalDocumentRevision>(x => x.DocumentId == request.DocumentId);

            // The new revision number is one more than the count of existing revisions for this
            // document. With no earlier revisions it is 1; with 2 it is 3.
            var newRevisionCount = (previousRevisions > 0) ? (int)previousRevisions + 1 : 1;

            // The second argument asks for the identity of the inserted row, which is later used
            // to fetch and return the new revision.
            int revisionId = (int)await Db.InsertAsync<DocumentApprovalDocumentRevision>(new DocumentApprovalDocumentRevision
            {
                DocumentApprovalId = request.Id,
                DocumentId = request.DocumentId,
                AttachmentId = request.AttachmentId,
                Revision = newRevisionCount,
                AddedDate = DateTime.UtcNow,
                AddedByResourceId = UserSession.UserId
            }, true);

            var conversationsCommentsAttachment = await Db.SingleAsync<ConversationsCommentsAttachmentDTO>(x => x.AttachmentId == request.AttachmentId);

            // The document row is pointed at the new attachment and revision number, and its
            // approval date and approver are cleared, so earlier approvals no longer count for the
            // new content.
            await Db.ParameterizeUpdateAsync<DocumentApprovalDocument>(new
            {
                Id = request.DocumentId,
                ApprovalStatus = 10, //reset approval on new revision
                ApprovalDate = (DateTime?)null, //reset approval on new revision
                ApprovalResourceId = (int?)null,
                LatestAttachmentId = request.AttachmentId,
                LatestRevisionCount = newRevisionCount
            });

            //get approvers
            var approvers = await Db.SelectAsync<DocumentApprovalApprover>(x => x.DocumentId == request.DocumentId && !x.Deleted);

            //we need to duplicate records for the Editor(s)/Author/Document.AddedByResourceId Users
            foreach (var approver in approvers)
            {
                //check if the Approver is the logged in user
                var autoUpdate = (approver.ResourceId == UserSession.UserId && (document.AddedByResourceId == UserSession.UserId || document.Id == request.DocumentId)); //assume here we have changed the latest Attachment

                // Approvers who have neither approved nor rejected, and are not the current user,
                // are left as they are and simply carry over to the new revision.
                if (approver.Approved || approver.Rejected || autoUpdate)
                {
                    //invalidate current record
                    await Db.ParameterizeUpdateAsync<DocumentApprovalApprover>(new
                    {
                        approver.Id,
                        Deleted = true
                    });

                    // These flags mark the copy as a revision entry that has not yet been
                    // notified, tied to the new revision number.
                    approver.Rejected = false;
                    approver.Notified = false;
                    approver.UpdateResourceId = UserSession.UserId;
                    approver.UpdateDate = DateTime.UtcNow;

                    approver.DocumentRevision = newRevisionCount;
                    approver.Added = false;
                    approver.Revised = true;

                    // When the current user is the approver, their own upload counts as an
                    // approval that is linked to the request's comment. Everyone else who had
                    // voted must vote again on the new revision.
                    if (autoUpdate)
                    {
                        approver.Approved = true;
                        approver.ApprovalDate = DateTime.UtcNow;
                        approver.ApprovalResourceId = UserSession.UserId;
                        approver.CommentId = request.CommentId;
                    }
                    else
                    {
                        approver.Approved = false;
                        approver.ApprovalDate = null;
                        approver.ApprovalResourceId = null;
                        approver.CommentId = null;
                    }

                    await Db.InsertAsync(approver);
                }
            }

            // The document is read again because its status was changed above. The approve and
            // reject helpers skip their update when the status already matches, so a stale copy
            // could lead to the wrong decision.
            document = await Db.SingleByIdAsync<DocumentApprovalDocument>(request.DocumentId);
            // The document's status must be settled before the approval's status, because the
            // approval-level check reads every document's stored status.
            await UpdateDocumentApprovalDocument(document, da);
            await UpdateDocumentApproval(da);

            // The new revision is returned through the revision Get request, using the identity
            // captured at insert.
            return await Get(new DocumentApprovalDocumentRevisionRequest { Id = request.Id, DocumentId = request.DocumentId, RevisionId = revisionId });
        }

        #endregion

        #region doc approval methods

        /// <summary>
        /// This guard is called before documents are added or revised. Under flow type 1 that is
        /// allowed only until the flow starts, and flow type 2 always allows it.
        /// </summary>
        private void DocumentApprovalCheckUploadOrReviseDocument(DocumentApproval documentApproval)
        {
            switch (documentApproval.FlowTypeId)
            {
                case 1 /*FlowTypeEnum.VersionEdit*/:
                    if (!documentApproval.Started)
                    {
                        break;
                    }
                    throw new WorkBookServerException("Cannot add or revise documents when flow type setting is 1 and the flow is started.");
                case 2 /*FlowTypeEnum.Revision*/:
                    break;
                default:
                    // Any other flow type value is treated as a server error instead of being
                    // allowed through.
                    throw new WorkBookServerException($"Document approval flow type logic needs maintenance, invalid enum value of {documentApproval.FlowTypeId} used.");
            }
        }
        /// <summary>
        /// Rights are granted to sessions of account type 1 or to the approval's owner. They are
        /// used to let such users through a paused approval.
        /// </summary>
        private bool HasDocumentApprovalRights(DocumentApproval documentApproval)
        {
            return (UserSession.UserAccountType == 1 /*UserAccountTypeEnum.Enterprise*/ || documentApproval.OwnerResourceId == UserSession.UserId);
        }

        /// <summary>
        /// Perform a null check, pause and completion check and return DocumentApproval
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ignoreStatus"></param>
        private async Task<DocumentApproval> CheckDocumentApproval(int id, bool ignoreStatus = false)
        {
            // The approval is loaded once, and the same instance is returned for callers to pass
            // on to the status helpers.
            var da = await Db.SingleByIdAsync<DocumentApproval>(id);
            if (da == null)
            {
                throw new WorkBookServerException("Please provide a valid Id.");
            }
            // A paused approval blocks only users without approval rights, and owners can still
            // work on it.
            if (!HasDocumentApprovalRights(da) && da.Paused)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DocumentApprovalPausedDetail), MessageEnum.DocumentApprovalPausedDetail);
            }
            // A completed approval is rejected unless the caller passes ignoreStatus, as adding a
            // revision does.
            if (da.ApprovalStatus == (int)ApprovalStatusEnum.Complete && !ignoreStatus)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DocumentApprovalCompleteDocumentError), MessageEnum.DocumentApprovalCompleteDocumentError);
            }
            return da;
        }

        /// <summary>
        /// Post an automated comment on the approval's conversation
        /// </summary>
        /// <param name="documentApproval"></param>
        /// <param name="messageId"></param>
        /// <param name="message"></param>
        private async Task PostDocumentApprovalComment(DocumentApproval documentApproval, MessageEnum? messageId = null, string message = null)
        {
            // When a message id is given, its resolved text replaces any message argument.
            if (messageId != null)
            {
                var messageDto = await ResolveAsync<WorkBookMessageDTO>(new WorkBookMessageRequest
                {
                    Id = (MessageEnum)messageId
                });
                message = messageDto.Message;
            }
            // Both a null text and an empty text throw, so no comment is created without content.
            if (string.IsNullOrEmpty(message))
            {
                throw new WorkBookServerException("Attempted to create an empty comment!");
            }

            // The comment is created through the ordinary conversation comment request, which
            // records the caller as its author.
            var commentDTO = await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
            {
                ConversationId = documentApproval.ConversationId,
                Text = message,
                IsPrivate = false
            }, HttpMethods.Put);

            // The author is then rewritten to the approval's owner and the comment is flagged as
            // automated, so system messages appear under the owner rather than whichever user
            // triggered them.
            await Db.ParameterizeUpdateAsync<ConversationsCommentsDTO>(new
            {
                commentDTO.Id,
                AddedByResourceId = documentApproval.OwnerResourceId,
                IsAutomated = true
            });
        }

        /// <summary>
        /// Update Document's Approval Status
        /// </summary>
        /// <returns></returns>
        private async Task UpdateDocumentApprovalDocument(DocumentApprovalDocument document, DocumentApproval approval = null)
        {
            // The approval is loaded when it is not supplied. A supplied approval must match the
            // document's DocumentApprovalId, otherwise an exception is thrown.
            if (approval == null)
            {
                approval = await Db.SingleByIdAsync<DocumentApproval>(document.DocumentApprovalId);
            }
            else if (approval != null && document.DocumentApprovalId != approval.Id)
            {
                throw new ArgumentException(nameof(approval), "Approval does not belong to document.");
            }

            // Only non-deleted approver rows count, which after a revision means the re-created
            // copies plus any untouched approvers.
            var approvers = await Db.SelectAsync<DocumentApprovalApprover>(x => x.DocumentApprovalId == document.DocumentApprovalId && x.DocumentId == document.Id && !x.Deleted);

            // With no approvers the document's status is left unchanged.
            if (approvers.Count > 0)
            {
                //needed to perform this query this way in case only some approved
                var approveCount = approvers.Count(x => x.Approved);

                // For priority model 3, one approval is enough as long as it comes from an
                // approver who is not the document's creator.
                if (approval.PriorityModelId == 3)
                {
                    //Approve when >= 1 but not the creator
                    if (approvers.Any(x => x.Approved && x.ResourceId != document.AddedByResourceId))
                    {
                        // Example for priority model 3: the creator approved and another approver
                        // did not, so the document goes to pending review; if a non-creator
                        // approved, it is complete.
                        await ApproveDocumentApprovalDocument(document);
                    }
                    else
                    {
                        await RejectDocumentApprovalDocument(document);
                    }
                }
                else if (approvers.Count == approveCount)
                {
                    //Approve when all approve, reject if one person rejects
                    await ApproveDocumentApprovalDocument(document);
                }
                else
                {
                    // For other priority models, one outstanding approval out of four still leaves
                    // the document pending review.
                    await RejectDocumentApprovalDocument(document);
                }
            }
        }

        /// <summary>
        /// Update Document Approval Status for each Document
        /// </summary>
        /// <returns></returns>
        private async Task UpdateDocumentApprovalDocuments(int documentApprovalId)
        {
            // Both queries run once per approval, and each document's approvers are then filtered
            // in memory instead of queried separately.
            var documents = await Db.SelectAsync<DocumentApprovalDocument>(x => x.DocumentApprovalId == documentApprovalId && !x.Deleted);
            var allApprovers = await Db.SelectAsync<DocumentApprovalApprover>(x => x.DocumentApprovalId == documentApprovalId && !x.Deleted);

            foreach (var document in documents)
            {
                var approvers = allApprovers.Where(x => x.DocumentId == document.Id).ToList();

                var approveCount = approvers.Count(x => x.Approved);

                // Here PriorityModelId is not consulted, and a document with no approvers passes,
                // since 0 equals 0, and is marked complete.
                if (approvers.Count == approveCount)
                {
                    await ApproveDocumentApprovalDocument(document);
                }
                else
                {
                    await RejectDocumentApprovalDocument(document);
                }
            }
        }

        private async Task ApproveDocumentApprovalDocument(DocumentApprovalDocument document)
        {
            // The early return keeps the original ApprovalDate when the document is already
            // complete.
            if (document.ApprovalStatus == (int)ApprovalStatusEnum.Complete)
            {
                return;
            }

            await Db.ParameterizeUpdateAsync<DocumentApprovalDocument>(new
            {
                document.Id,
                ApprovalStatus = (int)ApprovalStatusEnum.Complete,
                ApprovalDate = DateTime.UtcNow
            });
        }

        private async Task RejectDocumentApprovalDocument(DocumentApprovalDocument document)
        {
            // Returning early when the document is already pending avoids a repeated write.
            if (document.ApprovalStatus == (int)ApprovalStatusEnum.PendingReview)
            {
                return;
            }

            await Db.ParameterizeUpdateAsync<DocumentApprovalDocument>(new
            {
                document.Id,
                ApprovalStatus = (int)ApprovalStatusEnum.PendingReview,
                ApprovalDate = (DateTime?)null
            });
        }

        /// <summary>
        /// Update Document Approval Status based on its Documents, and if Approved trigger certain actions
        /// </summary>
        private async Task UpdateDocumentApproval(DocumentApproval documentApproval)
        {
            // Before the flow has started, the status is not recalculated and no notification is
            // sent.
            if (!documentApproval.Started)
            {
                return;
            }

            // Deleted documents are ignored, and at least one live document is needed for the
            // approval to complete.
            var documents = await Db.SelectAsync<DocumentApprovalDocument>(x => x.DocumentApprovalId == documentApproval.Id && !x.Deleted);
            //Last document approved triggers document approval approved
            if (documents.Count > 0 && documents.Count == documents.Count(x => x.ApprovalStatus == (int)ApprovalStatusEnum.Complete))
            {
                // The check uses the status held by the passed-in object, so the comment and the
                // copy run only when this call moves the approval to complete.
                if (documentApproval.ApprovalStatus != (int)ApprovalStatusEnum.Complete)
                {
                    await Db.ParameterizeUpdateAsync<DocumentApproval>(new
                    {
                        documentApproval.Id,
                        ApprovalStatus = (int)ApprovalStatusEnum.Complete,
                        ApprovalDate = DateTime.UtcNow
                    }); //approved

                    //only post comment if newly changed via this function
                    await PostDocumentApprovalComment
                    (
                        documentApproval,
                        messageId: MessageEnum.DocumentApprovalCommentApproved
                    );

                    // Documents are copied only after the status update and the comment have been
                    // written.
                    await EndDocumentApproval(documentApproval); //copy documents to destination
                }
            }
            else if (documentApproval.ApprovalStatus != (int)ApprovalStatusEnum.PendingReview) //pending review
            {
                // Any approval that is not fully complete falls back to pending review and loses
                // its approval date, including one that was complete before a new revision.
                await Db.ParameterizeUpdateAsync<DocumentApproval>(new
                {
                    documentApproval.Id,
                    ApprovalStatus = (int)ApprovalStatusEnum.PendingReview,
                    ApprovalDate = (DateTime?)null
                }); //rejected
            }

            // Subscribers are notified after either branch, including when nothing changed.
            await NotifyDocumentApproval(documentApproval);
        }

        private async Task EndDocumentApproval(DocumentApproval da)
        {
            #region --- Copy Documents To Destination ---

            // Completing an approval currently consists of copying its documents to the
            // destination.
            await CopyDocumentApprovalDocuments(da);

            #endregion
        }

        /// <summary>
        /// Shift approval folders when there is a file move
        /// </summary>
        /// <param name="updated"></param>
        /// <param name="orginal"></param>
        private async Task RenameDocumentApprovalFolders(DocumentApproval updated, DocumentApproval orginal)
        {
            // The early return checks only the updated approval. Without a reference type and id
            // there is no destination folder to move.
            if (updated.AttachedReferenceType == null || updated.AttachedReferenceId == null)
            {
                return;
            }

            //Get existing destination paths
            var (from, _) = await GetForWindowsPath(orginal);

            //Get updated destination paths
            var (to, storageProviderId) = await GetForWindowsPath(updated);

            // Without a storage provider from the updated paths, nothing is moved.
            if (storageProviderId == null)
            {
                return;
            }

            // Old and new paths are paired by position, so the updated path list needs at least as
            // many entries as the original one.
            for (var i = 0; i < from.Count; i++)
            {
                // Each pair is sent as a MOVE request to the storage provider found for the
                // updated approval.
                await ResolveAsync<bool>(new DocumentsModifyRequest
                {
                    DirectoryPath = from[i],
                    Destination = to[i],
                    Id = (int)storageProviderId
                }, "MOVE");
            }
        }

        /// <summary>
        /// Send push notification with approval status to subscribers
        /// </summary>
        /// <param name="documentApproval"></param>
        /// <returns></returns>
        private async Task NotifyDocumentApproval(DocumentApproval documentApproval)
        {
            //all users subscribed to the Conversation
            var userIds = (await Db.ColumnAsync<int>(Db.From<ConversationsResource>()
                .Where(x => x.ConversationId == documentApproval.ConversationId && x.UnsubscribeDate == null)
                .Select(x => x.ResourceId))).ToList();

            // Users whose UnsubscribeDate is set are excluded, and no push is sent when nobody
            // remains.
            if (userIds.Count > 0)
            {
                // Clients receive the conversation and approval ids, together with a change type
                // covering both files and approval, so they know what to reload.
                SendToUser(userIds, "ApprovalsUpdated", new
                {
                    CommandName = "Update",
                    documentApproval.ConversationId,
                    documentApproval.Id,
                    ChangeType = (int)DocumentApprovalChangeTypeEnum.FilesAndApproval
                });
            }
        }

        /// <summary>
        /// Send channel message signalling subscribed users to requery for approvers
        /// </summary>
        /// <param name="documentApproval"></param>
        /// <returns></returns>
        public async Task NotifyDocumentApprovalApprovers(DocumentApproval documentApproval)
        {
            //refresh the approver data for all users subscribed to the channel
            SendToChannel("DocumentApproversUpdated", new
            {
                CommandName = "Update",
                documentApproval.ConversationId,
                documentApproval.Id,
                ChangeType = (int)DocumentApprovalChangeTypeEnum.FilesAndApproval
            });
        }

        #endregion
        #endregion
        #region --- Job Custom Code's with a value required... waiting on values from follow-up, production staff
        /// <summary>
        /// Returns custom codes on jobs the current user is responsible for where a required value
        /// is still blank, together with joined code type, job, project and customer data.
        /// </summary>
        public async Task<List<Follow_UpJobCustomCode>> Get(Follow_UpJobCustomCodeRequest request)
        {
            var results = new List<Follow_UpJobCustomCode>();
            var q = Db.From<CustomCode>();
            // Column names are prefixed with their table, which keeps columns of the same name on
            // the joined tables apart.
            q.PrefixFieldWithTableName = true;
            //JC.ValueRequired IS If CustomCodeType where ValueRequired is true
            //JC.CodeId is CustomCodeType the ID of the record
            //JC.Value  is ValueForeign and ValueText in the CustomCode record and where the component user input value is set
            q.Join<CustomCode, CustomCodeType>((x, y) => x.CodeId == y.Id);
            // ReferenceType 2 limits the custom codes to those attached to jobs, matched on JobID.
            q.Join<CustomCode, Job>((x, y) => x.ReferenceId == y.JobID && x.ReferenceType == 2);
            q.Join<Job, CustomerProject>((x, y) => x.ProjectId == y.Id);
            q.Join<CustomerProject, Customer>((x, y) => x.ResourceId == y.Id);

            // WHERE JC.Value = '' AND J.StatusId < 4 AND JC.ValueRequired = 1
            // AND J.ResponsibleId = UserID
            q.UnsafeWhere("ISNULL(Value,'') = ''");
            // Only jobs whose StatusId is below 4 are included.
            q.Where<Job>(x => x.StatusId < 4);
            q.Where<CustomCodeType>(x => x.ValueRequired == true);
            q.Where<Job>(x => x.ResponsibleId == UserSession.UserId);

            // The joined rows are mapped onto Follow_UpJobCustomCode by column name.
            return await Db.SelectAsync<Follow_UpJobCustomCode>(q);
        }
        #endregion
    }
}

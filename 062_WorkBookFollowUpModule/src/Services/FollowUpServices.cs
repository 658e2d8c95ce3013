using WorkBook.RestEngine;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.DTO.Documents; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Documents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.Documents; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DataServices; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using System;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using ServiceStack.Data;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.Requests.Blob; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.Responses.Blueprints; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Blueprints; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DataServices.Blueprints; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Lookup; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Roles; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DataServices.PriorityModels; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Blob; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ReferenceData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Blueprints; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.ReferenceData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ReferenceData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Message; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Message; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Timesheet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.Group; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Clients; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Config; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Blueprints.Forms; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.LookupData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ObjectModel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Physical; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Projects; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Quote; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Physical; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ReferenceData.Roles; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ReferenceData.Roles; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.List; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Views; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.DataAreas; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Helpers.Modules; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Message.EmailTemplates; (namespace held by no part)
// using WorkBook.Extensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Integration.Azure; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.DataSet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ObjectModel.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkflowGenerator.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.Roles; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Status; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkflowEngineV2.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Helpers.BulkOperations.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Documents.Cache.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Physical.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Router; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkflowEngineV2.DynamicObject; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Timesheet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resources.Roles.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkflowEngineV2.Core.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Stock; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkflowEngineV2.DynamicObject.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Documents.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Quote.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.AD; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Asset; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ManageEngine; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Notifications; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Notifications.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Account.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Calendar; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Account.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Timesheet.Calculators; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Sage300; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Account.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ObjectModel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Reports; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Reports; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Account.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.LookupData.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkflowEngineV2; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkflowGenerator; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.ExtraFee; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.WorkflowEngineV2; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.WorkflowEngineV2.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkflowEngineV2.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Location; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Warehouse; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkflowEngineV2.Node; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Isam; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Quote; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.EmployeeType; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Clients.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.GroupMessageCenter; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ObjectModel.Query; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Physical.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ObjectModel.Query.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.GetWorkingDays; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ReferenceData.EmployeeType; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Leasing.Generated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Core.Config; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Azure; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Config; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Workshops; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.Requests.WorkflowEngineV2.DynamicObject; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Helpers.AzureB2C; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Database; (namespace held by no part)
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Reflection;
using static WorkBook.Shared.DataAccess.Extensions.UpdateExtensions;
// using static WorkBook.Shared.DataAccess.Extensions.AddExtensions; (class held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Documents.Cache; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.Aftersales; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Workshops; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Aftersales; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Account.Group; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Accounts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Responses;

namespace WorkBook.FollowUp.Module.Services
{
    //this is the service that handles all the endpointrequests
    public partial class FollowUpService : WorkBookService
    {

#region DocumentApprovalApprover Get

        /// <summary>
        /// Get records of type DocumentApprovalApprover by Id
        /// </summary>
        /// <param name="request">A request object</param>
        /// <returns>Returns DocumentApprovalApprover dto object</returns>
        public async Task<List<DocumentApprovalApprover>> Get(DocumentApprovalApproverRequest request)
        {

            // validate the request

            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }



            // Id is the approval Id. The result holds every row of this resource in the approval,
            // one per document, and includes deleted rows.
            var response = await Db.SelectAsync<DocumentApprovalApprover>(x => x.DocumentApprovalId == request.Id && x.ResourceId == request.ResourceId);

            return response;

        }

        /// <summary>
        /// Get filtered records of type DocumentApprovalApprover
        /// </summary>
        /// <param name="request">A request object</param>
        /// <returns>Returns DocumentApprovalApprover dto objects</returns>
        public async Task<List<DocumentApprovalApprover>> Get(DocumentApprovalApproversRequest request)
        {

            // validate the request

            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var sql = Db.From<DocumentApprovalApprover>();

            // Deleted rows are included unless the request filters on Deleted.
            sql.Where(x => x.DocumentApprovalId == request.Id);

            if (request.Deleted.HasValue)
            {
                sql.Where(x => x.Deleted == request.Deleted.Value);
            }

            var response = await Db.SelectAsync<DocumentApprovalApprover>(sql);

            return response;

        }

        /// <summary>
        /// Add DocumentApprovalApprover
        /// </summary>
        /// <param name="requests">A request object</param>
        /// <returns>Returns DocumentApprovalApprover added</returns>
        public async Task<List<DocumentApprovalApprover>> Put(DocumentApprovalAddApproverRequest[] requests)
        {

            if (requests is null)
            {
                // The name passed here differs from the parameter name.
                throw new ArgumentNullException("request");
            }

            if (requests.Length == 0)
            {
                return new List<DocumentApprovalApprover>();
            }

            // Requests are grouped by approval Id so each approval is checked, loaded and
            // refreshed once, however many approvers are added to it in the batch.
            var groupedRequestById = requests.GroupBy(x => x.Id);

            var approverRecords = new List<long>();

            foreach (var groupedRequests in groupedRequestById)
            {

                var documentApproval = await CheckDocumentApproval(groupedRequests.Key, true);

                if (documentApproval == null)
                {
                    throw new Exception("Please provide a valid Id.");
                }

                var documents = await Db.SelectAsync<DocumentApprovalDocument>(x => x.DocumentApprovalId == groupedRequests.Key && x.Deleted == false);
                // An approval with no live documents gets no approver rows. It also skips the
                // conversation subscription and the refresh of its documents and approval, because
                // continue jumps past them.
                if (documents.Count <= 0)
                {
                    continue;
                }

                // Reference type 9 links the conversation to this approval. SingleAsync with a
                // scalar gives the default value 0 when no row matches, and subscribers are then
                // sent with ConversationId 0.
                var conversationId = await Db.SingleAsync<int>(Db.From<ConversationDTO>().Where(x => x.ReferenceType == 9 && x.ReferenceId == groupedRequests.Key).Select(x => x.Id));

                foreach (var request in groupedRequests)
                {

                    var approver = await Db.SelectAsync<DocumentApprovalApprover>(x => x.DocumentApprovalId == groupedRequests.Key && x.ResourceId == request.ResourceId);

                    foreach (DocumentApprovalDocument doc in documents)
                    {

                        // An approver gets one row per live document, so this skips only the
                        // documents the resource already has a live row for. Deleted rows do not
                        // count, so a removed approver added again gets fresh rows rather than
                        // having the old ones restored.
                        if (approver != null && approver.Count > 0 && approver.FirstOrDefault(x => x.DocumentId == doc.Id && x.Deleted == false) != null)
                        {
                            continue;
                        }

                        // The second argument asks for the new identity back, and these ids are
                        // what the method later reads back and returns. A Priority of 0 is stored
                        // as 1, so an unset priority never reaches the table.
                        var po = await Db.InsertAsync(new DocumentApprovalApprover()
                        {
                            Deleted = false,
                            DocumentApprovalId = request.Id,
                            DocumentId = doc.Id,
                            DocumentRevision = doc.Revision,
                            ResourceId = request.ResourceId,
                            Priority = request.Priority == 0 ? 1 : request.Priority,
                            AddedByResourceId = UserSession.UserId,
                            Approved = false,
                            Rejected = false,
                            UpdateResourceId = UserSession.UserId,
                            UpdateDate = DateTime.UtcNow,
                            Notified = false,
                            Added = false
                        }, true);

                        approverRecords.Add(po);

                    }



                }


                // Only requests that asked for it are subscribed to the approval's conversation.
                // Approvers whose rows were skipped as already present are still subscribed.
                var approverSubscribers = groupedRequests.Where(x => x.SubscribeResource == true).ToArray();

                await ResolveAsync<Dictionary<int, bool>>(approverSubscribers.Select(x => new ConversationAddResourceRequest()
                {
                    ConversationId = conversationId,
                    ResourceId = x.ResourceId
                }).ToArray(), "PUT");

                // The documents are refreshed before the approval itself, because the approval
                // refresh works from its documents' state.
                await UpdateDocumentApprovalDocuments(groupedRequests.Key);
                await UpdateDocumentApproval(documentApproval);

            }

            // When nothing new was inserted, for example because every approver was already
            // present, an empty list is returned and no query runs.
            if (approverRecords.Count > 0)
            {
                return await Db.SelectAsync<DocumentApprovalApprover>(x => approverRecords.Contains(x.Id));
            }

            return new List<DocumentApprovalApprover>();

        }


        public async Task<List<DocumentApprovalApprover>> Put(DocumentApprovalAddApproverRequest request)
        {

            // validate the request

            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            return await Put(new DocumentApprovalAddApproverRequest[] { request });

        }

        /// <summary>
        /// Remove DocumentApprovalApprover
        /// </summary>
        /// <param name="request">A request object</param>
        /// <returns>Returns DocumentApprovalApprover removed</returns>
        public async Task<bool> Delete(DocumentApprovalRemoveApproverRequest request)
        {

            // validate the request

            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }


            // Removing one approver is routed through the batch removal so both share the same
            // soft delete and refresh path. The method reports true even when there was nothing to
            // remove.
            await Delete(new DocumentApprovalRemoveApproversRequest() { Id = request.Id, ResourceIds = new List<int>() { request.ResourceId } });

            return true;
        }

        public async Task<bool> Delete(DocumentApprovalRemoveApproversRequest request)
        {

            // validate the request
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Only live rows for the given resources are looked at. If none exist the call
            // succeeds without touching anything, even when the approval Id is invalid, because
            // this check comes before the approval check.
            var documentApprovalApprovers = Db.Select<DocumentApprovalApprover>(x => x.DocumentApprovalId == request.Id && x.Deleted == false && request.ResourceIds.Contains(x.ResourceId));

            var documentApproval = await CheckDocumentApproval(request.Id);

            if (documentApprovalApprovers.Count <= 0)
            {
                return true;
            }

            if (documentApproval == null)
            {
                throw new Exception("Please provide a valid Id.");
            }

            await CreateTransactionAsync(async () =>
            {

                // The update marks every row of those resources on every document of the approval
                // as deleted. It is run in the same transaction as the document and approval
                // refresh, so a failed refresh leaves the approvers untouched.
                await Db.ExecuteSqlAsync($@"
                                           UPDATE [WorkBook].[DocumentApprovalApprover]
                                           SET [Deleted] = 1
                                           WHERE [DocumentApprovalId] = @documentApprovalId AND ResourceId IN @resourceIds", new { documentApprovalId = request.Id, resourceIds = request.ResourceIds });

                await UpdateDocumentApprovalDocuments(request.Id);
                await UpdateDocumentApproval(documentApproval);

            });


            return true;
        }

#endregion

#region DocumentApproval Patch

        public async Task<DocumentApproval> Patch(DocumentApprovalPatchRequest request)
        {

            _connectionReuser.ReuseConnection();

            IPatchDataObject<DocumentApproval> patchObj = await this.PatchObject<DocumentApproval>(_userSessionProvider, request.Patch);

            // These fields are managed by the workflow and cannot be changed through a patch. The
            // patch is refused if any of them appears.
            patchObj.CheckForDisallowedChanges(x => new
            {
                x.ApprovalStatus,
                x.ApprovedDate,
                x.AttachedReferenceId,
                x.AttachedReferenceType,
                x.BlockedForAdditionalApprovers,
                x.ConversationId,
                x.CreateDate,
                x.Id,
                x.OriginReferenceId,
                x.OriginReferenceType,
                x.OwnerResourceId,
                x.Paused,
                x.Started
            });

            // Only the owner may patch. The one exception is a user whose UserAccountType is 1.
            if (patchObj.Current.OwnerResourceId != UserSession.UserId)
            {
                if(UserSession.UserAccountType != 1)
                {
                    throw new WorkBookServerException("Only the creator of the document approval may patch it!");
                }
            }

            bool renameDocumentApprovalFolders = false;
            DocumentApproval original = new DocumentApproval();

            // A change of PriorityModelId changes the review order. Each document is recalculated
            // against the patched values, and a comment naming the user and the new order is
            // posted to the conversation. All of this runs before the patch is written, so it
            // depends on the values held in memory.
            if (patchObj.Changed(x => x.PriorityModelId))
            {
                var documents = await Get(new DocumentApprovalDocumentsRequest() { Id = patchObj.Current.Id });

                foreach (DocumentApprovalDocument doc in documents)
                {
                    await UpdateDocumentApprovalDocument(doc, patchObj.Current);
                }
                
                var enum1012Val = await ResolveAsync<wbEnum>(new WBEnumSingleRequest() { Id = WBEnumsEnum.ApprovalTypes, Value = patchObj.Current.PriorityModelId });

                var resource = await Db.SingleByIdAsync<Resource>(UserSession.UserId);

                var giveAddComment = patchObj.Current;

                // The first placeholder in the message is replaced by the user's name and
                // initials. The order's description from the ApprovalTypes enum is appended after
                // it.
                string addComment = GetMessage(MessageEnum.ChangedTheReviewOrder).Replace("{0}", resource.Name + " @" + resource.Initials + " ") + " " + enum1012Val.Description;

                await PostDocumentApprovalComment(giveAddComment, null, addComment);
            }

            // The patch is written inside a transaction. Notifications and the approval refresh
            // run only after it has committed.
            await CreateTransactionAsync(async () =>
            {


                await patchObj.Execute(true);

            });


            // renameDocumentApprovalFolders is always false in the shown code, so this branch does
            // not run here.
            if (renameDocumentApprovalFolders)
            {
                await RenameDocumentApprovalFolders(patchObj.Current, original);
            }


            await NotifyDocumentApproval(patchObj.Current);

            await UpdateDocumentApproval(patchObj.Current);

            return patchObj.Current;

        }

#endregion

#region DocumentApprovalApprover Patch

        public async Task<DocumentApprovalApprover> Patch(DocumentApprovalPatchApproverRequest request)
        {

            IPatchDataObject<DocumentApprovalApprover> patchObj = await this.PatchObject<DocumentApprovalApprover>(_userSessionProvider, request.Patch);

            // Only fields outside this list may change through an approver patch, such as
            // Priority. Approval state, identity and audit fields are rejected.
            if (patchObj.AnyChanged(x => new
            {
                x.AddedByResourceId,
                x.ApprovalDate,
                x.ApprovalResourceId,
                x.Approved,
                x.CommentId,
                x.Deleted,
                x.DocumentApprovalId,
                x.DocumentId,
                x.DocumentRevision,
                x.Id,
                x.Notified,
                x.Rejected,
                x.ResourceId,
                x.SubstituteOriginalResourceId,
                x.SubstituteOriginalRoleId,
                x.UpdateDate,
                x.UpdateResourceId
            }))
            {
                throw new WorkBookServerException("Changing fields that should not be changed!");
            }

            var documentApproval = await Db.SingleByIdAsync<DocumentApproval>(patchObj.Current.DocumentApprovalId);

            // Only the approval owner may patch approvers. Unlike the approval patch, this has no
            // exception for any account type.
            if (documentApproval.OwnerResourceId != UserSession.UserId)
            {
                throw new WorkBookServerException("Only the creator of a document approval may patch the approvers!");
            }

            await CopyApproverPriority(patchObj);

            await patchObj.Execute(true);

            await NotifyDocumentApproval(documentApproval);

            await UpdateDocumentApproval(documentApproval);

            return patchObj.Current;
        }

        /// <summary>
        /// Priority is set per resource within an approval. Changing it on one row copies the new
        /// value to the resource's other live rows, which are its rows for the other documents, so
        /// all of them stay equal.
        /// </summary>
        private async Task CopyApproverPriority(IPatchDataObject<DocumentApprovalApprover> patchObj)
        {
            if (patchObj.Changed(x => x.Priority))
            {
                await Db.ParameterizeUpdateAsync<DocumentApprovalApprover>(new { Priority = patchObj.Current.Priority }, Db.From<DocumentApprovalApprover>().Where(x => x.ResourceId == patchObj.Current.ResourceId && x.DocumentApprovalId == patchObj.Current.DocumentApprovalId && x.Deleted == false && x.Id != patchObj.Current.Id));
            }
        }

        public async Task<List<DocumentApprovalApprover>> Patch(DocumentApprovalPatchApproverRequest[] requests)
        {

            // Approvals are cached by Id so each one is loaded once. Notification and refresh then
            // run once per approval after all patches, not once per approver.
            Dictionary<int, DocumentApproval> documentApprovalsToUpdate = new Dictionary<int, DocumentApproval>();

            List<DocumentApprovalApprover> approversUpdated = new List<DocumentApprovalApprover>();

            foreach (DocumentApprovalPatchApproverRequest request in requests)
            {

                var ctx = await this.PatchObject<DocumentApprovalApprover>(_userSessionProvider, request.Patch);

                var patchObj = ctx;

                patchObj.CheckForDisallowedChanges(x => new
                {
                    x.AddedByResourceId,
                    x.ApprovalDate,
                    x.ApprovalResourceId,
                    x.Approved,
                    x.CommentId,
                    x.Deleted,
                    x.DocumentApprovalId,
                    x.DocumentId,
                    x.DocumentRevision,
                    x.Id,
                    x.Notified,
                    x.Rejected,
                    x.ResourceId,
                    x.SubstituteOriginalResourceId,
                    x.SubstituteOriginalRoleId,
                    x.UpdateDate,
                    x.UpdateResourceId
                });

                DocumentApproval documentApproval;
                if (documentApprovalsToUpdate.ContainsKey(patchObj.Current.DocumentApprovalId))
                {
                    documentApproval = documentApprovalsToUpdate[patchObj.Current.DocumentApprovalId];
                }
                else
                {
                    documentApproval = await Db.SingleByIdAsync<DocumentApproval>(patchObj.Current.DocumentApprovalId);
                }

                // Soft deleted approver rows cannot be patched.
                if (patchObj.Current.Deleted == true)
                {
                    throw new WorkBookServerException("You're trying to patch a deleted entry! Why?");
                }

                if (documentApproval.OwnerResourceId != UserSession.UserId)
                {
                    throw new WorkBookServerException("Only the creator of a document approval may patch the approvers!");
                }

                await CopyApproverPriority(patchObj);

                // The patch is executed for each approver as it comes, without one transaction
                // around the loop. If a later request in the batch fails, the earlier patches stay
                // committed and no notification is sent for them.
                approversUpdated.Add(await patchObj.Execute(true));

                if (!documentApprovalsToUpdate.ContainsKey(patchObj.Current.DocumentApprovalId))
                {
                    documentApprovalsToUpdate.Add(patchObj.Current.DocumentApprovalId, documentApproval);
                }

            }


            foreach (KeyValuePair<int, DocumentApproval> x in documentApprovalsToUpdate)
            {

                await NotifyDocumentApproval(x.Value);

                await UpdateDocumentApproval(x.Value);

                // The approvers are notified after the approval has been refreshed, so the
                // notifications reflect the updated approval state.
                await NotifyDocumentApprovalApprovers(x.Value);

            }

            return approversUpdated;

        }

#endregion

#region Document Revision


        /// <summary>
        /// Get DocumentApprovalDocumentRevision
        /// </summary>
        /// <param name="request">A request object</param>
        /// <returns>Returns DocumentApprovalDocumentRevision</returns>
        public async Task<List<DocumentApprovalDocumentRevision>> Get(DocumentApprovalRevisionsRequest request)
        {

            // validate the request

            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }



            var response = await Db.SelectAsync<DocumentApprovalDocumentRevision>(x => x.DocumentApprovalId == request.Id);

            return response;

        }


        /// <summary>
        /// Get DocumentApprovalDocumentRevision
        /// </summary>
        /// <param name="request">A request object</param>
        /// <returns>Returns DocumentApprovalDocumentRevision</returns>
        public async Task<DocumentApprovalDocumentRevision> Get(DocumentApprovalDocumentRevisionRequest request)
        {

            // validate the request

            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }



            // The revision must belong to both the given approval and the given document.
            // SingleAsync returns null when nothing matches.
            var response = await Db.SingleAsync<DocumentApprovalDocumentRevision>(x => x.DocumentApprovalId == request.Id && x.DocumentId == request.DocumentId && x.Id == request.RevisionId);

            return response;

        }

        /// <summary>
        /// Get DocumentApprovalDocumentRevisions
        /// </summary>
        /// <param name="request">A request object</param>
        /// <returns>Returns DocumentApprovalDocumentRevision</returns>
        public async Task<List<DocumentApprovalDocumentRevision>> Get(DocumentApprovalDocumentRevisionsRequest request)
        {

            // validate the request

            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }



            var response = await Db.SelectAsync<DocumentApprovalDocumentRevision>(x => x.DocumentApprovalId == request.Id && x.DocumentId == request.DocumentId);

            return response;

        }


#endregion

    }
}

/*
 * Approves, force-approves and rejects documents within a document approval, and posts an
 * automatic conversation comment for approvals made without one. The batch Post loads the
 * requested documents and their approvals and runs CheckDocumentApproval on each approval. Then,
 * for each document, it fetches or adds the current user's approver row, tests it with
 * DocumentApprovable, and routes it to ApproveDocument or ForceApproveDocument, both built on
 * SharedApproveLogic. The single approve and force-approve requests are wrapped into one-element
 * batches. Documents approved without a CommentId are passed to the internal comment Post, which
 * writes one auto-inserted comment per approval group.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Shared.Attachments; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
// using WorkBook.Shared.ServiceModel.Requests.Shared.Attachments; (namespace held by no part)

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        /// <summary>
        /// Batch approval: the returned list holds only error entries, and a successful document
        /// adds nothing to it. Approval-level failures are entered under the approval Id;
        /// document-level failures are entered under the document Id.
        /// </summary>
        public async Task<List<DocumentApprovalDocumentApproveResponseDataVisualization>> Post(DocumentApprovalApproveDocumentRequest[] requests)
        {
            if (requests == null)
            {
                throw new ArgumentNullException(nameof(requests));
            }
            if(requests.Length == 0)
            {
                throw new WorkBookServerException("No documents were specified for approval!");
            }

            var response = new List<DocumentApprovalDocumentApproveResponseDataVisualization>();
            // Maps a document Id to whether it succeeded. It stops a document already failed at
            // approval level from being handled again, and it is read later to decide whether a
            // comment is needed.
            var processedRequestResults = new Dictionary<int, bool>();
            var approvedDocumentsWithoutComment = new List<DocumentApprovalDocument>();

            // ToDictionary throws ArgumentException if two requests carry the same DocumentId, so
            // each document can appear at most once per batch.
            var requestDictionary = requests.ToDictionary(x => x.DocumentId);

            // Request Ids with no matching row are simply absent here, so they get neither an
            // error entry nor a success.
            var documentApprovalDocuments = await Db.SelectByIdsAsync<DocumentApprovalDocument>(requests.Select(x => x.DocumentId));

            var documentsGroupedByDocumentApproval = documentApprovalDocuments.GroupBy(x => x.DocumentApprovalId);
            // Loads every approval referenced by the found documents in one query, keyed by Id, so
            // the per-document loop can look them up without further queries.
            var documentApprovalsDictionary = (await Db.SelectByIdsAsync<DocumentApproval>(documentsGroupedByDocumentApproval.Select(x => x.Key))).ToDictionary(x => x.Id);

            foreach (var documentsGroup in documentsGroupedByDocumentApproval)
            {
                try
                {
                    // A WorkBookMessageException fails the whole group: one error entry is added
                    // for the approval, and every one of its documents is marked false.
                    await CheckDocumentApproval(documentsGroup.Key);
                }
                catch (WorkBookMessageException ex)
                {
                    response.Add(new DocumentApprovalDocumentApproveResponseDataVisualization()
                    {
                        ErrorId = ex.MessageId,
                        ErrorMessage = ex.Message,
                        Id = documentsGroup.Key
                    });

                    foreach (var documentApprovalDocument in documentsGroup)
                    {
                        processedRequestResults.Add(documentApprovalDocument.Id, false);
                    }
                    continue;
                }
            }

            // Handles each loaded document once, in database order rather than request order.
            foreach (var document in documentApprovalDocuments)
            {
                // Documents already failed by the approval check are skipped without a second
                // error entry.
                if (processedRequestResults.ContainsKey(document.Id))
                {
                    continue;
                }
                else if (document.Deleted)
                {
                    response.Add(new DocumentApprovalDocumentApproveResponseDataVisualization()
                    {
                        ErrorId = (int)MessageEnum.DocumentDoesNotHaveApprovalsBecauseItsDeleted,
                        ErrorMessage = GetMessage(MessageEnum.DocumentDoesNotHaveApprovalsBecauseItsDeleted).Replace("{ReplaceMe}", document.Name),
                        Id = document.Id
                    });
                    processedRequestResults.Add(document.Id, false);
                    continue;
                }

                if (requestDictionary.TryGetValue(document.Id, out var request))
                {
                    if (documentApprovalsDictionary.TryGetValue(document.DocumentApprovalId, out var da))
                    {
                        // Passes the document so the approver lookup is narrowed to this
                        // document's approver row.
                        var approver = await GetOrAddApprover(da, document: document);
                        // A non-null result is a refusal message; it becomes the error entry, and
                        // the document is not approved.
                        var result = await DocumentApprovable(da, approver);
                        if (result != null)
                        {
                            response.Add(new DocumentApprovalDocumentApproveResponseDataVisualization()
                            {
                                ErrorId = result.MessageId,
                                ErrorMessage = result.Message,
                                Id = document.Id
                            });
                            processedRequestResults.Add(document.Id, false);
                            continue;
                        }

                        // A ForceApprove of null or false both take the normal path; only an
                        // explicit true forces.
                        if (request.ForceApprove != true)
                        {
                            await ApproveDocument(da, request, document, approver);
                            processedRequestResults.Add(document.Id, true);
                        }
                        else
                        {
                            // Forcing requires approval rights on the approval; without them the
                            // document fails with a rights error and is not collected for the
                            // comment.
                            if (!HasDocumentApprovalRights(da))
                            {
                                response.Add(new DocumentApprovalDocumentApproveResponseDataVisualization()
                                {
                                    ErrorId = (int)MessageEnum.UserDoesNotHaveDocumentApprovalRights,
                                    ErrorMessage = GetMessage(MessageEnum.UserDoesNotHaveDocumentApprovalRights),
                                    Id = document.Id
                                });
                                processedRequestResults.Add(document.Id, false);
                            }
                            else
                            {
                                await ForceApproveDocument(da, request, document, approver);
                                processedRequestResults.Add(document.Id, true);
                            }
                        }

                        // This runs after both the normal and the force branch, skipping a force
                        // request refused for missing rights. A document is collected here
                        // when it succeeded and its request carries no comment.
                        if (request.CommentId == null && processedRequestResults[document.Id])
                        {
                            approvedDocumentsWithoutComment.Add(document);
                        }
                    }
                    else
                    {
                        // A document whose approval row could not be loaded aborts the whole batch
                        // with an exception, including documents already approved in earlier
                        // iterations.
                        throw new WorkBookServerException("Document approval wasn't found, was the correct document approval ID specified?");
                    }
                }
                else
                {
                    response.Add(new DocumentApprovalDocumentApproveResponseDataVisualization()
                    {
                        ErrorId = (int)MessageEnum.DocumentNotFound,
                        ErrorMessage = GetMessage(MessageEnum.DocumentNotFound) + " - " + request.DocumentId.ToString(),
                        Id = document.Id
                    });
                    processedRequestResults.Add(document.Id, false);
                }
            }

            // The summary comment is posted only when at least one document succeeded without its
            // own comment.
            if (approvedDocumentsWithoutComment.Any())
            {
                await Post(new DocumentApprovalPostApprovalCommentRequest()
                {
                    ApproveRequests = requests,
                    AllDocuments = documentApprovalDocuments,
                    ApprovedDocumentsWithoutComment = approvedDocumentsWithoutComment
                });
            }

            return response;
        }
        /// <summary>
        /// Builds and posts one auto-inserted, non-private comment per approval group. It lists the
        /// names of documents approved without a comment, with normal and forced approvals under
        /// separate messages.
        /// </summary>
        internal async Task Post(DocumentApprovalPostApprovalCommentRequest request)
        {
            var requestDictionary = request.ApproveRequests.ToDictionary(x => x.DocumentId);

            var message = GetMessage(MessageEnum.APPROVEDDOCUMENTS);
            var forceApprovedMessage = GetMessage(MessageEnum.FORCEAPPROVEDDOCUMENTS);

            // Reads the display name of the session user's resource; it replaces the {User}
            // placeholder in both messages.
            var name = await Db.ScalarAsync<string>(Db.From<Resource>().Where(x => x.Id == UserSession.UserId).Select(x=>x.Name));

            // The Ids are kept as a lazy projection and re-enumerated by each Contains call below.
            var documentsWithoutCommentIds = request.ApprovedDocumentsWithoutComment.Select(x => x.Id);

            var documentsGroupedByDocumentApproval = request.AllDocuments.GroupBy(x => x.DocumentApprovalId);
            var documentApprovalsDictionary = (await Db.SelectByIdsAsync<DocumentApproval>(documentsGroupedByDocumentApproval.Select(x => x.Key))).ToDictionary(x => x.Id);

            foreach (var da in documentsGroupedByDocumentApproval)
            {
                // After the first group, no {User} placeholder remains, so later calls return the
                // message unchanged.
                message = message.Replace("{User}", name);
                forceApprovedMessage = forceApprovedMessage.Replace("{User}", name);

                var normalApprovalDocuments = "";
                var forceApprovalDocuments = "";
                var commentText = "";

                // The indexer throws KeyNotFoundException if an approval row for this group is
                // missing.
                var documentApproval = documentApprovalsDictionary[da.Key];

                foreach (var d in da)
                {
                    // Only documents collected as approved without a comment are listed;
                    // requestDictionary tells whether each one was forced.
                    if (documentsWithoutCommentIds.Contains(d.Id))
                    {
                        var approveRequest = requestDictionary[d.Id];

                        if (approveRequest.ForceApprove != true)
                        {
                            normalApprovalDocuments += Environment.NewLine + d.Name + ", ";
                        }
                        else
                        {
                            forceApprovalDocuments += Environment.NewLine + d.Name + ", ";
                        }
                    }
                }

                // Each entry adds a newline, the name and ", ", so a length above 2 means at least
                // one name. Trimming removes the final ", ": for A and B, "\nA, \nB, " becomes
                // "\nA, \nB".
                if (normalApprovalDocuments.Length > 2)
                {
                    normalApprovalDocuments = normalApprovalDocuments.Substring(0, normalApprovalDocuments.Length - 2);
                    commentText += message.Replace("{Documents}", normalApprovalDocuments);
                }

                if (forceApprovalDocuments.Length > 2)
                {
                    // A blank line separates the forced-approval message from the normal one only
                    // when both are present.
                    if(commentText.Length > 0)
                    {
                        commentText += Environment.NewLine + Environment.NewLine;
                    }
                   
                    forceApprovalDocuments = forceApprovalDocuments.Substring(0, forceApprovalDocuments.Length - 2);
                    commentText += forceApprovedMessage.Replace("{Documents}", forceApprovalDocuments);
                }

                // Runs for every group in AllDocuments, so a group with no qualifying document
                // posts a comment whose Text is an empty string.
                await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
                {
                    ConversationId = documentApproval.ConversationId,
                    Text = commentText,
                    IsPrivate = false,
                    AutoInserted = true
                }, "PUT");
            }
        }

        /// <summary>
        /// Marks the approver as approved and starts the approval if needed. It does nothing when
        /// the approver is already approved.
        /// </summary>
        private async Task SharedApproveLogic(DocumentApproval da, DocumentApprovalDocument document, DocumentApprovalApprover approver, int? commentId)
        {
            if (!approver.Approved)
            {
                // Sets Approved on the existing approver row before the in-memory copy is changed
                // and written again below.
                await Db.ParameterizeUpdateAsync<DocumentApprovalApprover>(new { Id = approver.Id, Approved = true });

                approver.Approved = true;
                approver.Rejected = false;
                approver.ApprovalDate = DateTime.UtcNow;
                approver.ApprovalResourceId = UserSession.UserId;
                approver.CommentId = commentId;
                approver.UpdateResourceId = UserSession.UserId;
                approver.UpdateDate = DateTime.UtcNow;
                approver.DocumentRevision = document.Revision;
                approver.Added = false;

                // Writes the updated approver object through InsertAsync; the false argument means
                // no new identity is selected back into the object.
                await Db.InsertAsync(approver, false);

                if (!da.Started)
                {
                    // Started is set in memory only when the start request returns true, so a
                    // failed start leaves it false for later calls.
                    if (await Post(new DocumentApprovalStartRequest
                    {
                        Id = da.Id
                    }))
                    {
                        da.Started = true;
                    }
                }
            }
        }
        /// <summary>
        /// When the approver was already approved, nothing is written, but the batch Post still
        /// records the document as a success.
        /// </summary>
        private async Task ApproveDocument(DocumentApproval da, DocumentApprovalApproveDocumentRequest request, DocumentApprovalDocument document, DocumentApprovalApprover approver)
        {
            if (!approver.Approved)
            {
                await SharedApproveLogic(da, document,  approver, request.CommentId);
                await UpdateDocumentApprovalDocument(document);
                await UpdateDocumentApproval(da);
            }
        }

        /// <summary>
        /// Force approval: the current user's approver is approved first, then every remaining
        /// approver row of the document is approved on the user's behalf.
        /// </summary>
        private async Task ForceApproveDocument(DocumentApproval da, DocumentApprovalApproveDocumentRequest request, DocumentApprovalDocument document, DocumentApprovalApprover cnordeRapprover)
        {
            await SharedApproveLogic(da, document, cnordeRapprover, request.CommentId);

            // The filter limits the bulk update to this document's approver rows that are still
            // unapproved and not deleted. The current user's row was approved just above, so it is
            // already excluded.
            await Db.ParameterizeUpdateAsync<DocumentApprovalApprover>(new
            {
                Approved = true,
                Rejected = false,
                ApprovalDate = DateTime.UtcNow,
                ApprovalResourceId = UserSession.UserId,
                CommentId = request.CommentId,
                UpdateResourceId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow,
                DocumentRevision = document.Revision
            }, Db.From<DocumentApprovalApprover>().Where(x => x.DocumentId == request.DocumentId && x.Approved == false && x.Deleted == false));


            // The document gets the ForceApproved status directly here; the normal path instead
            // goes through UpdateDocumentApprovalDocument.
            await Db.ParameterizeUpdateAsync<DocumentApprovalDocument>(new
            {
                Id = request.DocumentId,
                ApprovalStatus = (int)DocumentApprovalDocumentStatus.ForceApproved,
                UpdateDate = DateTime.UtcNow
            });

            await UpdateDocumentApproval(da);
        }

        /// <summary>
        /// Returns the first error entry, or null when the document was approved or no document
        /// with that Id was found.
        /// </summary>
        public async Task<DocumentApprovalDocumentApproveResponseDataVisualization> Post(DocumentApprovalApproveDocumentRequest request)
        {
            return (await Post(new[] { request })).FirstOrDefault();
        }

        /// <summary>
        /// Returns the session user's approver row for the approval, narrowed to the document when
        /// one is given. If no row exists, the resource is added to the approval's conversation,
        /// and the same query is run again.
        /// </summary>
        private async Task<DocumentApprovalApprover> GetOrAddApprover(DocumentApproval documentApproval, int? resourceId = null, DocumentApprovalDocument document = null)
        {
            // resourceId is used only for the conversation membership call; the query itself
            // filters on the session user.
            resourceId = resourceId ?? UserSession.UserId;

            var q = Db.From<DocumentApprovalApprover>();
            if (document != null)
            {
                q.Where(x => x.DocumentId == document.Id);
            }

            q.Where(x => x.ResourceId == UserSession.UserId && x.DocumentApprovalId == documentApproval.Id && x.Deleted == false);

            // SingleAsync yields null when no row matches, which leads to the add path below.
            var approver = await Db.SingleAsync<DocumentApprovalApprover>(q);

            if (approver == null)
            {
                // Looks up the conversation whose reference is this document approval.
                var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                {
                    ReferenceId = documentApproval.Id,
                    ReferenceType = (int)ConversationReferenceType.DocumentApproval
                }, "GET");

                await ResolveAsync<bool>(new ConversationAddResourceRequest
                {
                    ResourceId = resourceId.Value,
                    ConversationId = conversation.Id
                }, "PUT");

                // Re-runs the same query after the resource is added. If that call produced no
                // approver row, null is returned.
                return await Db.SingleAsync<DocumentApprovalApprover>(q);
            }

            return approver;
        }


        /// <summary>
        /// Converts a force request into a one-element batch with ForceApprove set to true, so
        /// rights checks and commenting follow the batch path.
        /// </summary>
        public async Task<DocumentApprovalDocumentApproveResponseDataVisualization> Post(DocumentApprovalForceApproveDocumentRequest request)
        {
            return (await Post(new[] { new DocumentApprovalApproveDocumentRequest()
                {
                    CommentId = request.CommentId, 
                    DocumentId = request.DocumentId,
                    ForceApprove = true,
                    Id = request.Id
                }
            })).FirstOrDefault();
        }

        /// <summary>
        /// Rejects one document. It returns false with the refusal serialized in an X-Exception
        /// header when DocumentApprovable refuses, and true otherwise, including when the approver
        /// was already rejected or none was found.
        /// </summary>
        public async Task<bool> Post(DocumentApprovalRejectDocumentRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            //Check documentApproval
            DocumentApproval documentApproval = await CheckDocumentApproval(request.Id, true);
            if (documentApproval == null)
            {
                throw new Exception("Please provide a valid Id.");
            }
            //document that is beïng rejected
            var document = await Db.SingleByIdAsync<DocumentApprovalDocument>(request.DocumentId);
            if (document == null)
            {
                throw new Exception("Please provide a valid DocumentId.");
            }

            if (document.Deleted)
            {
                throw new Exception("This document has been deleted.");
            }

            var da = await GetOrAddApprover(documentApproval, document: document);
            if (da != null)
            {
                var approver = da;
                // An approver already rejected is left unchanged, and the request still returns
                // true.
                if (!approver.Rejected) //it may have become rejected by now
                {
                    var result = await DocumentApprovable(documentApproval, approver);
                    if (result != null)
                    {
                        Response.AddHeader("X-Exception", result.SerializeToString());
                        return false;
                    }

                    // Clears Approved and sets Rejected on the existing row before the in-memory
                    // copy is updated and written again, in the same way as SharedApproveLogic.
                    await Db.ParameterizeUpdateAsync<DocumentApprovalApprover>(new { Id = approver.Id, Approved = false, Rejected = true });

                    approver.Approved = false;
                    approver.Rejected = true;
                    approver.ApprovalDate = DateTime.UtcNow;
                    approver.ApprovalResourceId = UserSession.UserId;
                    approver.CommentId = request.CommentId;
                    approver.UpdateResourceId = UserSession.UserId;
                    approver.UpdateDate = DateTime.UtcNow;
                    approver.DocumentRevision = document.Revision;
                    approver.Added = false;

                    await Db.InsertAsync(approver, false);

                    // Unlike SharedApproveLogic, the start result is not checked, and
                    // documentApproval.Started is not updated here.
                    if (!documentApproval.Started)
                    {
                        await Post(new DocumentApprovalStartRequest
                        {
                            Id = documentApproval.Id
                        });
                    }

                    // Document status is refreshed before the approval, so the approval update can
                    // see the rejected document.
                    await UpdateDocumentApprovalDocument(document);

                    await UpdateDocumentApproval(documentApproval);
                }
            }
            return true;
        }
    }
}

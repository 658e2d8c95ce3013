/*
 * Serves the first comment of a conversation and the attachment records tied to conversation
 * comments: reading them with per-user visibility filters, copying, recording, deleting and
 * flagging them. Each single-request Get passes a one-element array to its batch overload, which
 * builds one OrmLite query around the caller's ConversationsResource row, with stricter rules when
 * UserSession.PortalUser is set. File operations read the storage path and provider id from system
 * variables and call document storage requests inside CreateTransactionAsync, next to the matching
 * database insert or delete. Stored file names are the attachment id, an underscore, then the file
 * name.
 */
using ReferenceTypesEnum = WorkBook.Shared.Constants.ConversationReferenceType;
using ResourceTypesEnum = WorkBook.Shared.Constants.ResourceType;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.DTOGenerator; (namespace held by no part)
// using WorkBook.RestEngine.Security; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.Responses.DocumentsStorage.Documents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Utility.Extensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Base; (namespace held by no part)
// using WorkBook.RestEngine.Common; (namespace held by no part)
using WorkBook.RestEngine.Exceptions;
using WorkBook.Utility;

namespace WorkBook.Conversation.Module.Services
{
    #region Conversation (added to enable security on new modal)

    public partial class ConversationService : WorkBookService
    {
        /// <summary>
        /// Returns the first visible comment for one conversation, given either by ConversationId
        /// or by a reference type/Id pair, or null when nothing visible matches. SingleOrDefault
        /// throws if a reference pair resolves to more than one visible conversation.
        /// </summary>
        public async Task<ConversationsCommentsDTO> Get(ConversationGetFirstComment request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.ConversationId == null && (request.ReferenceId == null || request.ReferenceType == null)) throw new Exception("Missing either at least one conversation Id or reference type/Id pair.");
            var result = await Get([request]);
            return result.SingleOrDefault();
        }

        /// <summary>
        /// Batch form with one row per visible conversation, in query order rather than request
        /// order. ConversationId takes precedence over the reference pair, and a request with
        /// neither is skipped as long as some other request is usable.
        /// </summary>
        public async Task<List<ConversationsCommentsDTO>> Get(ConversationGetFirstComment[] requests)
        {
            if (requests == null) throw new ArgumentNullException(nameof(requests));
            var conversationIds = new List<int>();
            var referencesToFetch = new List<WBMultiIds>();
            for (var i = 0; i < requests.Length; i++)
            {
                // Example: [{ConversationId=5}, {ReferenceType=2, ReferenceId=9}, {}] yields
                // conversationIds [5] and one pair (2,9); the empty request is dropped.
                if (requests[i].ConversationId != null) conversationIds.Add(requests[i].ConversationId.Value);
                else if(requests[i].ReferenceType != null && requests[i].ReferenceId != null) referencesToFetch.Add(new WBMultiIds { Id1 = requests[i].ReferenceType, Id2 = requests[i].ReferenceId });
            }

            // Throws only when no request was usable, which includes an empty array.
            if (!conversationIds.Any() && !referencesToFetch.Any()) throw new WorkBookMessageException("Missing either at least one conversation Id or reference type/Id pair.");
            if (referencesToFetch.Any())
            {
                // Resolves every reference pair in one multi-column IN query; the ids found are
                // appended, and an id already given directly is matched once by the IN filter
                // below.
                var conversationIdsToAdd = await LoadConversationIds((innerQuery) =>
                {
                    innerQuery.WBMultiIn(x => x.ReferenceType, x => x.ReferenceId, referencesToFetch);
                }, true);
                conversationIds.AddRange(conversationIdsToAdd);
            }
            var q = Db.From<ConversationDTO>();
            // Table-name prefixes keep Id and ConversationId unambiguous across the three joined
            // tables and match the table names used in the raw join SQL.
            q.PrefixFieldWithTableName = true;
            // Projects only comment columns, so each result row is the chosen comment and not the
            // conversation itself.
            q.Select<ConversationDTO, ConversationsCommentsDTO>((x, y) => new
            {
                y.Id,
                y.ConversationId,
                y.CommentPlainText,
                y.CommentHTML,
                y.ResourceId,
                y.TimeRegHours,
                y.IsAutoInserted,
                y.CreateDate,
                y.IsPrivate,
                y.HiddenDate,
                y.HiddenByResourceId,
                y.ConversationsCommentsReplyId
            });
            // A left join keeps conversations where the user has no ConversationsResource row;
            // those resource columns are then null, which the filters below test.
            q.LeftJoin<ConversationDTO, ConversationsResource>((x, y) => x.Id == y.ConversationId && y.ResourceId == UserSession.UserId);
            // Joins exactly one comment per conversation, the one with the lowest ConvComId. For
            // portal users the subquery skips hidden comments and private ones unless the user has
            // private-comment access or wrote them, so the first comment that user may see is
            // chosen. This branch refers to @ResourceId.
            q.CustomJoin($@"
                INNER JOIN ConversationsComments
                ON ConversationsComments.ConvComId = (SELECT MIN(ConversationsComments.ConvComId)
                                                      FROM ConversationsComments
                                                      WHERE ConversationsComments.ConversationId = Conversations.ConversationId{
                                                          (UserSession.PortalUser ? @"
                                                      AND (ConversationsComments.IsPrivate = 0 OR
                                                      ConversationsResource.AccessToPrivateComments = 1 OR
                                                      ConversationsComments.ResourceId = @ResourceId) AND
                                                      ConversationsComments.HiddenDate IS NULL" : "")}
                                                      GROUP BY ConversationsComments.ConversationId)");
            if (UserSession.PortalUser)
            {
                // Raw CustomJoin text gets no automatic parameters, so @ResourceId is bound by
                // hand, and only for portal users because only their SQL mentions it.
                q.Params.Add(new OrmLiteDataParameter
                {
                    DbType = DbType.Int32,
                    ParameterName = "ResourceId",
                    Value = UserSession.UserId
                });
                // Portal users see only conversations they are subscribed to: a
                // ConversationsResource row for them with no UnsubscribeDate.
                q.Where<ConversationsResource>(x =>
                    x.ResourceId == UserSession.UserId &&
                    x.UnsubscribeDate == null
                );
            }
            else
            {
                // Other users see a conversation that is neither private nor a ContentManagement
                // reference, or one they are actively subscribed to.
                q.Where<ConversationDTO, ConversationsResource>((x, y) => (!x.IsPrivate && x.ReferenceType != (int)ReferenceTypesEnum.ContentManagement) || (y.ResourceId == UserSession.UserId && y.UnsubscribeDate == null));
            }
            q.WBIn(x => x.Id, conversationIds);
            return await Db.WBSelectAsync<ConversationDTO, ConversationsCommentsDTO>(q);
        }

        /// <summary>
        /// Returns the comment an attachment belongs to. The conversation must come back from the
        /// ConversationRequest overload, and the attachment must belong to that same conversation,
        /// so an attachment id cannot be read through an unrelated conversation id.
        /// </summary>
        public async Task<ConversationsCommentsDTO> Get(GetConversationCommentFromAttachmentRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var existingConversation = await Get(new ConversationRequest()
            {
                Id = request.ConversationId
            });
            if (existingConversation == null)
            {
                throw new WorkBookMessageException("Please provide a valid conversation Id.");
            }

            var attachment = await Db.SingleByIdAsync<ConversationsCommentsAttachmentDTO>(request.Id);
            if (attachment == null || attachment.ConversationId != request.ConversationId)
            {
                throw new WorkBookMessageException("Please provide a valid attachment Id.");
            }

            // Joins comments to attachments on ConvComId; SingleAsync returns null when no comment
            // row carries this attachment.
            var q = Db.From<ConversationsCommentsDTO>();
            q.Join<ConversationsCommentsDTO, ConversationsCommentsAttachmentDTO>((x, y) => x.Id == y.ConvComId);
            q.Where<ConversationsCommentsAttachmentDTO>(x => x.AttachmentId == request.Id);
            return await Db.SingleAsync(q);
        }

        /// <summary>
        /// Lists every attachment of a conversation, using GetConversation as the gate: a null
        /// conversation yields an empty list rather than an error.
        /// </summary>
        public async Task<List<ConversationsCommentsAttachmentDTO>> Get(ConversationCommentsAttachmentsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request", "Request is null!");
            }

            var conversation = await GetConversation(new ConversationFullRequest { ConversationId = request.Id });
            
            if (conversation == null)
            {
                return new List<ConversationsCommentsAttachmentDTO>();
            }
            
            return await Db.SelectAsync<ConversationsCommentsAttachmentDTO>(x => x.ConversationId == request.Id);
        }
            
        /// <summary>
        /// Returns the first match, or null when the attachment is missing or filtered out.
        /// </summary>
        public async Task<ConversationsCommentsAttachmentDTO> Get(ConversationCommentAttachmentRequest request)
        {
            return (await Get([request])).FirstOrDefault();
        }

        /// <summary>
        /// Loads attachments by id; an empty array returns at once so no IN clause is built with no
        /// values.
        /// </summary>
        public async Task<List<ConversationsCommentsAttachmentDTO>> Get(ConversationCommentAttachmentRequest[] requests)
        {
            if (requests == null) throw new ArgumentNullException(nameof(requests), "Requests is null!");
            if (requests.Length == 0) return [];

            var q = Db.From<ConversationsCommentsAttachmentDTO>();
            q.PrefixFieldWithTableName = true;
            q.WBIn(x => x.AttachmentId, requests.Select(x => x.Id));
            q.Join<ConversationDTO>((x, y) => x.ConversationId == y.Id);
            // Inner join: only attachments of conversations where the current user has a
            // ConversationsResource row are returned, whatever its UnsubscribeDate.
            q.Join<ConversationsResource>((x, y) => x.ConversationId == y.ConversationId && y.ResourceId == UserSession.UserId);
            q.Join<ConversationsCommentsDTO>((x, y) => x.ConvComId == y.Id);
            q.Where<ConversationDTO, ConversationsResource>((x, y) => x.IsPrivate == false || x.ReferenceType != (int)ReferenceTypesEnum.ContentManagement || y != null);
            if (UserSession.PortalUser)
            {
                // Portal users additionally get attachments on private comments only when their
                // resource row grants AccessToPrivateComments.
                q.Where<ConversationsCommentsDTO, ConversationsResource>((x, y) => x.IsPrivate == false || y.AccessToPrivateComments == true);
            }
            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Copies an existing attachment, record and stored file, onto another comment; limited to
        /// the Employee role.
        /// </summary>
        [RequiredRole(Roles.Employee)]
        public async Task<ConversationsCommentsAttachmentDTO> Put(ConversationCommentCopyAttachmentRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request", "Request is null!");
            }

            // The source goes through the visibility-filtered Get, so an attachment the caller
            // cannot see is reported as not existing.
            var attachment = await Get(new ConversationCommentAttachmentRequest { Id = request.AttachmentId });
            if (attachment == null)
            {
                throw new WorkBookServerException("Attachment with the provided id doesn't exist!");
            }

            var conversationCommentsAtachmentsPath = GetSystemVariable<string>(SystemVariableEnum.ConversationCommentsAtachmentsPath);
            int conversationCommentsAttachmentsStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.ConversationCommentsAttachmentsStorageProvider);

            // The target conversation is taken from the target comment; ScalarAsync yields 0 when
            // no comment has that id, which is rejected below.
            var conversationId = await Db.ScalarAsync<int>(Db.From<ConversationsCommentsDTO>()
                .Where(x => x.Id == request.ConversationCommentId)
                .Select(x => x.ConversationId)
            );
            
            if (conversationId == 0)
            {
                throw new WorkBookMessageException("Conversation comment conversation ID was 0. Whaaaaaaat?");
            }

            // PopulateWith copies the source fields such as FileName, then comment and
            // conversation are replaced and AttachmentId reset before the insert.
            var copyAttachment = new ConversationsCommentsAttachmentDTO();
            copyAttachment.PopulateWith(attachment);
            copyAttachment.ConvComId = request.ConversationCommentId;
            copyAttachment.ConversationId = conversationId;
            copyAttachment.AttachmentId = 0;

            await CreateTransactionAsync(async () =>
                 {
                         // The new id is needed first because the destination name embeds it:
                         // copying id 12 "a.pdf" to new id 40 copies "12_a.pdf" to path +
                         // "/40_a.pdf" within the same provider.
                         copyAttachment.AttachmentId = (int)await Db.InsertAsync(copyAttachment, true);
                         await ResolveAsync(new DocumentsFileModifyRequest
                         {
                             DirectoryPath = conversationCommentsAtachmentsPath,
                             Destination = conversationCommentsAtachmentsPath + "/" + copyAttachment.AttachmentId + "_" + copyAttachment.FileName,
                             FileName = attachment.AttachmentId + "_" + attachment.FileName,
                             Id = conversationCommentsAttachmentsStorageProviderId,
                             DestinationProviderId = conversationCommentsAttachmentsStorageProviderId
                         }, "COPY");
                 }
            );

            return copyAttachment;
        }

        /// <summary>
        /// Records metadata for an uploaded file; no file is written here, and UploadDate is stored
        /// in UTC.
        /// </summary>
        public async Task<ConversationsCommentsAttachmentDTO> Put(ConversationCommentFileRequest request)
        {
            var attachment = new ConversationsCommentsAttachmentDTO();
            attachment.ConvComId = request.CommentId;
            attachment.ConversationId = request.ConversationId;
            attachment.FileName = request.FileName;
            attachment.UploadDate = DateTime.Now.ToUniversalTime();
            attachment.AttachmentId = (int)await Db.InsertAsync(attachment, true);

            return attachment;
        }

        public async Task<bool> Delete(DeleteConversationCommentFileRequest request)
        {
            _connectionReuser.ReuseConnection();

            // Looks the attachment up by id; an unknown id throws the DOCUMENTNOTFOUND message
            // before any storage call.
            var item = await Db.SingleAsync<ConversationsCommentsAttachmentDTO>(x => x.AttachmentId == request.Id);

            if (item == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DOCUMENTNOTFOUND), MessageEnum.DOCUMENTNOTFOUND);
            }

            var path = GetSystemVariable<string>(SystemVariableEnum.ConversationCommentsAtachmentsPath);
            // The provider id is read as a string and converted with Convert.ToInt32 in the
            // transaction; an empty value is rejected here, before anything is deleted.
            var storageprovider = GetSystemVariable<string>(SystemVariableEnum.ConversationCommentsAttachmentsStorageProvider);
            if (string.IsNullOrEmpty(storageprovider))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.INVALIDDOCUMENTSTORAGEPROVIDERID), MessageEnum.INVALIDDOCUMENTSTORAGEPROVIDERID);
            }

            // The stored file is deleted only when it exists, so a missing file does not block
            // removing the database row, which follows in the same transaction.
            await CreateTransactionAsync(async () =>
            {
                //Delete file from storage
                if (await ResolveAsync<bool>(new FileExistsRequest
                {
                    Id = Convert.ToInt32(storageprovider),
                    DirectoryPath = path,
                    FileName = "{0}_{1}".Fmt(item.AttachmentId, item.FileName)
                }))
                {
                    await ResolveAsync<HttpResult>(new DocumentsFileRequest
                    {
                        Id = Convert.ToInt32(storageprovider),
                        DirectoryPath = path,
                        FileName = "{0}_{1}".Fmt(item.AttachmentId, item.FileName)
                    }, "DELETE");
                }

                //Delete from database
                await Db.DeleteByIdAsync<ConversationsCommentsAttachmentDTO>(request.Id);
            }
            );

            return true;
        }

        /// <summary>
        /// Flags one comment to display its attachment; the existence check comes first because an
        /// update filtered on a missing id would change nothing and raise no error.
        /// </summary>
        public async Task<bool> Post(ConversationCommentDisplayAttachmentRequest request)
        {
            var conversationComment = await Db.SingleByIdAsync<ConversationsCommentsDTO>(request.Id);
            if (conversationComment == null)
            {
                throw new WorkBookServerException("Invalid conversation comment id");
            }

            // Only the DisplayAttachment column is written; the other fields of the new DTO are
            // ignored.
            await Db.UpdateOnlyFieldsAsync(new ConversationsCommentsDTO()
            {
                DisplayAttachment = true
            }, c => new { c.DisplayAttachment }, c => c.Id == request.Id);
            return true;
        }
    }

    #endregion
}

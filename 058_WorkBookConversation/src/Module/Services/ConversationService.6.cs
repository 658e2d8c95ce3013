/*
 * Assembles a full conversation view and serves the conversation's read and comment-edit entry
 * points. GetFullConversationInternal loads the conversation and then, in turn, its comments
 * (threaded into reply lists), participant rows joined to resource details, active tags, and
 * attachments and links. When the session is a portal user, each step narrows what is returned:
 * private or hidden comments, other participants' LastRead values, participants the user should
 * not see, and internal tags. The by-reference, batch and notification Get overloads resolve a
 * conversation or comment first and then delegate to other lookups. Both comment edit posts funnel
 * into EditConversationComment.
 */
using WorkBook.Shared.Constants;
using TagRefReferenceTypesEnum = WorkBook.Shared.Constants.TagReferenceType;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Enum.Conversation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Enum.Core.Helpers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;

namespace WorkBook.Conversation.Module.Services
{
    public partial class ConversationService : WorkBookService
    {

        /// <summary>
        /// Builds the comment, participant, tag and attachment collections onto the conversation
        /// from GetConversation; returns null when that yields nothing, before any other query
        /// runs.
        /// </summary>
        private async Task<FullConversationDTOVisualization> GetFullConversationInternal(
            IConversationFullRequest request)
        {
            FullConversationDTOVisualization? conversation = await GetConversation(request);
            if (conversation == null)
            {
                return null;
            }

            // The comment query is built up step by step and runs only at SelectAsync below, so
            // every filter, ordering and limit added before then applies.
            var comments = Db.From<ConversationCommentItemDTO>();
            comments.Where(x => x.ConversationId == conversation.Id)
                    .OrderBy(x => x.Id);

            if (request.CommentId.HasValue)
            {
                comments.Where(x => x.Id == request.CommentId);
            }

            if (request.Last)
            {
                // With Last, descending Id order makes the Limit(1) below keep the newest comment
                // instead of the oldest.
                comments.OrderByDescending(x => x.Id);
            }

            // A specific CommentId or Last both mean a single comment is wanted, so the row count
            // is capped at one.
            if (request.Last || request.CommentId.HasValue)
            {
                comments.Limit(1);
            }

            // Portal users see a private comment only if their participant row grants
            // AccessToPrivateComments. They never see hidden comments. With no participant row,
            // private comments stay excluded.
            if (UserSession.PortalUser)
            {
                ConversationsResource? convRes = await
                    Db.SingleAsync<ConversationsResource>(x => x.ResourceId == UserSession.UserId &&
                                                               x.ConversationId == conversation.Id);

                var accessToPrivateComments = false;
                if (convRes != null)
                {
                    accessToPrivateComments = convRes.AccessToPrivateComments;
                }
                
                comments.Where(x => (!x.IsPrivate || accessToPrivateComments) && x.HiddenDate == null);
            }

            // Replies are attached to their parent comment. Only comments without a loaded parent
            // become top-level entries in conversation.Comments.
            conversation.Comments = new List<ConversationCommentItemDTO>();
            List<ConversationCommentItemDTO>? c = await Db.SelectAsync(comments);
            // Comment Ids are keys, so a reply's parent is found by its
            // ConversationsCommentsReplyId. Example: comment 5 replying to 3 is added to 3's reply
            // list. If 3 was filtered out (by CommentId, Limit or portal rules), 5 is listed at
            // top level instead.
            var d = c.ToDictionary(x => x.Id, x => x);

            for (var i = 0; i < c.Count; i++)
            {
                // Add comment reply
                if (c[i].ConversationsCommentsReplyId.HasValue &&
                    d.TryGetValue(c[i].ConversationsCommentsReplyId.Value, out ConversationCommentItemDTO? val))
                {
                    // Reply lists are created lazily, so a comment with no replies keeps a null
                    // ConversationsCommentsReply.
                    if (val.ConversationsCommentsReply == null)
                    {
                        val.ConversationsCommentsReply = new List<ConversationCommentItemDTO>();
                    }

                    val.ConversationsCommentsReply.Add(c[i]);
                    continue;
                }

                conversation.Comments.Add(c[i]);
            }

            // Participant rows are joined to Resource so name, initials and active flag can be
            // read alongside each row.
            var resources = Db.From<ConversationsResource>();
            resources.Join<Resource>((convres, res) => convres.ResourceId == res.Id);
 
            // A separate distinct query collects this conversation's ConvResId values, which are
            // then passed to WBIn to limit the joined query.
            var cst = Db.From<ConversationsResource>();
            cst.Where<ConversationsResource>(x => x.ConversationId == conversation.Id);
            cst.Select(x => x.ConvResId);
            HashSet<int>? conversationResourceIds = await Db.ColumnDistinctAsync<int>(cst);

            resources.WBIn(x => x.ConvResId, conversationResourceIds);

            if (UserSession.PortalUser)
            {
                // The explicit column list aliases resource columns to ResourceName,
                // ResourceInitials and Active for the result type. LastRead is returned only for
                // the current user's own row and is NULL for everyone else's.
                resources.UnsafeSelect(@"
                    ConversationsResource.ConvResId,
                    ConversationsResource.ConversationId,
                    ConversationsResource.ResourceId,
                    ConversationsResource.CreateDate,
                    ConversationsResource.Favorite,
                    ConversationsResource.UnReadPosts,
                    CASE WHEN ConversationsResource.ResourceId != @ResourceId THEN NULL
                         ELSE ConversationsResource.LastRead
                    END LastRead,
                    ConversationsResource.IsMentioned,
                    ConversationsResource.UnsubscribeDate,
                    ConversationsResource.UpdateDate,
                    ConversationsResource.IsAutoInserted,
                    ConversationsResource.ShowInInbox,
                    ConversationsResource.LinkKey,
                    ConversationsResource.AllowViewPrivateComments,
                    ConversationsResource.AccessToPrivateComments,
                    Ress.RessNavn ResourceName,
                    Ress.ResInitials ResourceInitials,
                    Ress.RessAktiv Active");

                // @ResourceId is shared by the CASE above and the participant filter below, so it
                // is bound once here.
                resources.Params.Add(new OrmLiteDataParameter
                {
                    DbType = System.Data.DbType.Int32,
                    Value = UserSession.UserId,
                    ParameterName = "ResourceId"
                });

                // In conversations other than one-to-one, a portal user sees only some
                // participants. These are their own row, rows they created, resources selected by
                // ParentId in the subquery, and authors of comments they can see.
                if (conversation.ReferenceType != (int)ConversationReferenceType.ONE_TO_ONE)
                {
                    // This flag feeds @AccessToPrivateComments, so comment authors count as
                    // visible only through comments the user may read. The user's own comments
                    // always count.
                    var accessToPrivateComments = await Db.ScalarAsync<bool>(Db.From<ConversationsResource>()
                        .Where(x => x.ConversationId == conversation.Id && x.ResourceId == UserSession.UserId)
                        .Select(x => x.AccessToPrivateComments));

                    int conversationMentionMode = await Db.ScalarAsync<int>(
                        Db.From<Contact>().Where(x => x.Id == UserSession.UserId).Select(x => x.ConversationMentionMode));

                    // ParentId defaults to the user's own id. With ConversationMentionMode 0 it
                    // becomes the user's ParentResourceId instead. Example: user 42 with parent 7
                    // gives ParentId 7 in mode 0 and 42 in any other mode.
                    int parentResId = UserSession.UserId;
                    if (conversationMentionMode == 0)
                    {
                        parentResId = await Db.ScalarAsync<int>(
                            Db.From<Resource>().Where(x => x.Id == UserSession.UserId).Select(x => x.ParentResourceId));
                    }

                    // The subquery's comment rules match the portal filter on comments above, plus
                    // the user's own comments, which qualify even when private.
                    resources.UnsafeWhere(@"
                        (ConversationsResource.ResourceId = @ResourceId OR
                        ConversationsResource.CreateResourceId = @ResourceId OR
                        ConversationsResource.ResourceId IN (SELECT RessID from Ress where RessTypeID=10 and ParentResId = @ParentId) OR
                        ConversationsResource.ResourceId IN (
                            SELECT ConversationsComments.ResourceId
                            FROM   ConversationsComments
                            WHERE  ConversationsComments.ConversationId = @ConversationId AND
                                ((ConversationsComments.IsPrivate = 0 OR
                                @AccessToPrivateComments = 1 OR
                                ConversationsComments.ResourceId = @ResourceId) AND
                                ConversationsComments.HiddenDate IS NULL)
                            GROUP BY ConversationsComments.ResourceId))");

                    resources.Params.Add(new OrmLiteDataParameter
                    {
                        DbType = System.Data.DbType.Int32,
                        Value = conversation.Id,
                        ParameterName = "ConversationId"
                    });

                    resources.Params.Add(new OrmLiteDataParameter
                    {
                        DbType = System.Data.DbType.Boolean,
                        Value = accessToPrivateComments,
                        ParameterName = "AccessToPrivateComments"
                    });

                    resources.Params.Add(new OrmLiteDataParameter
                    {
                        DbType = System.Data.DbType.Int32,
                        Value = parentResId,
                        ParameterName = "ParentId"
                    });
                }
            }

            // The result is mapped into ConversationsResourceWithNameAndActive, which receives the
            // aliased resource columns.
            conversation.Resources = await Db.WBSelectAsync<ConversationsResource, ConversationsResourceWithNameAndActive>(resources);

            // Only active tags whose reference row points at this conversation with the
            // CONVERSATION reference type are loaded. Portal users additionally lose internal
            // tags.
            var tags = Db.From<TagDTO>();
            tags.Join<TagRefDTO>((x, y) => x.Id == y.TagId);
            tags.Where<TagDTO, TagRefDTO>((x, y) => x.Active &&
                                         y.ReferenceType == (int)TagRefReferenceTypesEnum.CONVERSATION &&
                                         y.ReferenceId == conversation.Id);
            
            if (UserSession.PortalUser)
            {
                tags.Where<TagDTO>(x => !x.Internal);
            }

            conversation.Tags = await Db.SelectAsync(tags);

            // Attachments and links are fetched once for the whole conversation and then divided
            // per comment in memory, avoiding one query per comment.
            List<ConversationsCommentsAttachmentDTO>? attachments =
                await Db.SelectAsync<ConversationsCommentsAttachmentDTO>(x => x.ConversationId == conversation.Id);
  
            List<ConversationsCommentsLinksDTO>? urls =
                await Db.SelectAsync<ConversationsCommentsLinksDTO>(x => x.ConversationId == conversation.Id);

            // Only top-level entries in conversation.Comments are visited, so replies nested in
            // ConversationsCommentsReply get no attachments or links from this loop. The Where
            // results are lazy filters over the loaded lists.
            foreach (ConversationCommentItemDTO? comment in conversation.Comments)
            {
                comment.Attachments = attachments.Where(x => x.ConvComId == comment.Id);
                comment.Links = urls.Where(x => x.ConvComId == comment.Id);
            }

            return conversation;
        }
        
        /// <summary>
        /// Resolves a conversation from its ReferenceId and ReferenceType pair, then loads it by
        /// Id. A null from SingleByIdAsync means nothing matched, and the caller gets null.
        /// </summary>
        public async Task<FullConversationDTOVisualization?> Get(ConversationFullByRefRequest request)
        {
            SqlExpression<ConversationDTO> q = Db.From<ConversationDTO>()
                .Where(x => x.ReferenceId == request.ReferenceId && x.ReferenceType == request.ReferenceType)
                .Select(x => x.Id);

            var convId = await Db.ScalarAsync<int>(q);
            ConversationDTO? conversation = await Db.SingleByIdAsync<ConversationDTO>(convId);
            if (conversation == null)
            {
                return null;
            }

            // For one-to-one conversations, the caller must have their own participant row.
            // Otherwise an exception is thrown rather than returning another pair's conversation.
            if (request.ReferenceType == (int)ConversationReferenceType.ONE_TO_ONE)
            {
                ConversationsResource? cr = await Db.SingleAsync<ConversationsResource>(x =>
                    x.ConversationId == conversation.Id && x.ResourceId == UserSession.UserId);

                if (cr == null)
                {
                    throw new WorkBookMessageException((WorkBookMessage)"Attempting to access a one 2 one conversation between two other users, infraction has been noted.");
                }
            }

            // Loading continues through the id-based request overload.
            return await Get(new ConversationFullRequest { ConversationId = conversation.Id });
        }

        /// <summary>
        /// Requests are resolved one after another. Unmatched references are dropped from the
        /// result, while an exception from any one request, such as the one-to-one check, ends the
        /// whole batch.
        /// </summary>
        public async Task<List<FullConversationDTOVisualization>> Get(ConversationFullByRefRequest[] requests)
        {
            var conversations = new List<FullConversationDTOVisualization>();
            foreach (ConversationFullByRefRequest conversationFullByRefRequest in requests)
            {
                FullConversationDTOVisualization? c = await Get(conversationFullByRefRequest);
                if (c != null)
                {
                    conversations.Add(c);
                }
            }

            return conversations;
        }

        /// <summary>
        /// Finds the conversation list item for a notified comment. Returns null when the comment
        /// or its conversation entry is missing, or when a portal user may not see that comment.
        /// </summary>
        public async Task<ConversationListItemDTO?> Get(ConversationNotificationRequest request)
        {
            ConversationCommentItemDTO? comment = await Db.SingleAsync<ConversationCommentItemDTO>(x => x.Id == request.Id);
            if (comment != null)
            {
                // The list is queried for the single conversation owning the comment, so at most
                // its first item is used.
                List<ConversationListItemDTO> c = await GetConversationList(
                    new ConversationListRequest { ConversationIds = new List<int> { comment.ConversationId } }, true);

                if (c is { Count: > 0 })
                {
                    ConversationListItemDTO r = c.First();
                    
                    ConversationsResource? convRes = r.MyResource;
                    var accessToPrivateComments = false;
                    if (convRes != null)
                    {
                        accessToPrivateComments = convRes.AccessToPrivateComments;
                    }
                    
                    // Non-portal users always get the item. Portal users get it only if the
                    // comment is not hidden and is either public, readable through their
                    // participant row, or written by themselves. Example: a private, unhidden
                    // comment by someone else needs AccessToPrivateComments.
                    if (!UserSession.PortalUser || (((!comment.IsPrivate) || accessToPrivateComments || comment.ResourceId == UserSession.UserId) && (!comment.HiddenDate.HasValue)))
                    {
                        return r;
                    }
                }
            }

            return null;
        }

        public async Task<ConversationsCommentsDTO> Post(ConversationCommentEditRequest request)
        {
            return await EditConversationComment(request);
        }

        /// <summary>
        /// Accepted only as an in-process request. Any other caller gets a WorkBookServerException
        /// before any edit happens.
        /// </summary>
        public async Task<ConversationsCommentsDTO> Post(ConversationCommentEditInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request is made for internal use only");
            }
            
            // Copies the editable fields into a regular edit request. Each optional skip or ignore
            // flag left null is passed as false.
            return await EditConversationComment(new ConversationCommentEditRequest { 
                Id = request.Id,
                ConversationId = request.ConversationId, 
                SkipJobOwnerChecks = request.SkipJobOwnerChecks, 
                Text = request.Text, 
                HTML = request.HTML,
                IsPrivate = request.IsPrivate,
                IsAutoInserted = request.IsAutoInserted,
                DisplayAttachment = request.DisplayAttachment
            },
                request.IgnoreTags ?? false,
                request.SkipMentions ?? false,
                request.SkipAccessCheck ?? false,
                request.SkipResourceMentions ?? false,
                request.CurrentUserMarkUnread ?? false
            );
        }
    }
}

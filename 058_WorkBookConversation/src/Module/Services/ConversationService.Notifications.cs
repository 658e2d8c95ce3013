using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;

namespace WorkBook.Conversation.Module.Services
{
    /// <summary>
    /// Members the other pieces of ConversationService call and no file of the tree declares, written from their callers:
    /// the notifications on the channels the service lists (notificationChannels), the conversation list and the single
    /// conversation the full views start from, the insert of a comment (the counterpart of EditConversationComment) and
    /// the unread flags it sets.
    /// </summary>
    public partial class ConversationService
    {
        /// <summary>
        /// Tells the subscribers of a conversation (or the one user named) that it changed ("Insert", "Update", ...).
        /// </summary>
        public async Task Put(BroadcastConversationNotificationRequest request)
        {
            if (request.Conversation == null) return;

            var resources = request.User.HasValue
                ? new List<int> { request.User.Value }
                : await GetSubscribedResourceIds(request.Conversation.Id);

            SendToUser(resources, "ConversationUpdated", new { ConversationId = request.Conversation.Id, request.Type });
        }

        /// <summary>
        /// Tells the subscribers of a conversation that one of its comments changed.
        /// </summary>
        private async Task BroadcastCommentNotification(ConversationDTO conversation, ConversationsCommentsDTO comment, string type)
        {
            var resources = await GetSubscribedResourceIds(conversation.Id);

            SendToUser(resources, "ConversationCommentUpdated", new { ConversationId = conversation.Id, CommentId = comment?.Id, Type = type });
        }

        /// <summary>
        /// Sends each employee of the listing (and its portal users when asked) the number of conversations with unread
        /// comments it is subscribed to.
        /// </summary>
        private async Task SendUnreadCountNotification(ConversationResourceListing resources, bool includePortalUsers = false)
        {
            if (resources == null) return;

            var resourceIds = new List<int>(resources.Employees ?? new List<int>());
            if (includePortalUsers && resources.PortalUsers != null) resourceIds.AddRange(resources.PortalUsers);

            foreach (var resourceId in resourceIds.Distinct())
            {
                await SendUnreadCountNotification(resourceId);
            }
        }

        private async Task SendUnreadCountNotification(int resourceId)
        {
            var unread = await Db.CountAsync<ConversationsResource>(x => x.ResourceId == resourceId && x.UnsubscribeDate == null &&
                                                                         x.RemovedDate == null && x.UnReadPosts > 0);

            SendToUser(resourceId, "UnreadConversationsNotification", unread);
        }

        private async Task<List<int>> GetSubscribedResourceIds(int conversationId)
        {
            return await Db.ColumnAsync<int>(Db.From<ConversationsResource>()
                .Where(x => x.ConversationId == conversationId && x.UnsubscribeDate == null)
                .Select(x => x.ResourceId));
        }

        /// <summary>
        /// The conversations of a resource (the signed-in user when none is given) that it is subscribed to, or, with
        /// allResources, the conversations asked for whoever subscribes to them (the callers have already chosen them).
        /// Each comes with its latest comment and the resource's own subscription; a Date keeps the conversations whose
        /// latest comment is from that date or before.
        /// </summary>
        private async Task<List<ConversationListItemDTO>> GetConversationList(ConversationListRequest request, bool allResources = false)
        {
            var resourceId = request.ResourceId ?? UserSession.UserId;

            var q = Db.From<ConversationListItemDTO>();
            if (!allResources)
            {
                q.Join<ConversationsResource>((c, r) => c.Id == r.ConversationId && r.ResourceId == resourceId && r.UnsubscribeDate == null);
            }
            if (request.ConversationIds != null)
            {
                q.WBIn(x => x.Id, request.ConversationIds);
            }

            var list = await Db.WBSelectAsync(q);
            if (list.Count == 0) return list;

            var ids = list.Select(x => x.Id).ToList();

            var comments = await Db.WBSelectAsync(Db.From<ConversationCommentItemDTO>().WBIn(x => x.ConversationId, ids));
            var latest = comments.GroupBy(x => x.ConversationId).ToDictionary(x => x.Key, x => x.OrderByDescending(c => c.Id).First());
            var myLatest = comments.Where(x => x.ResourceId == resourceId).GroupBy(x => x.ConversationId)
                .ToDictionary(x => x.Key, x => x.OrderByDescending(c => c.Id).First());

            var subscriptions = (await Db.WBSelectAsync(Db.From<ConversationsResource>().Where(x => x.ResourceId == resourceId).WBIn(x => x.ConversationId, ids)))
                .GroupBy(x => x.ConversationId).ToDictionary(x => x.Key, x => x.First());

            foreach (var item in list)
            {
                item.LatestComment = latest.GetValueOrDefault(item.Id);
                item.MyLatestComment = myLatest.GetValueOrDefault(item.Id);
                item.MyResource = subscriptions.GetValueOrDefault(item.Id);
            }

            if (request.Date.HasValue)
            {
                list = list.Where(x => x.LatestComment == null || x.LatestComment.CreateDate <= request.Date.Value).ToList();
            }

            return list;
        }

        /// <summary>
        /// The conversation a full request names (by id, or by one of its comments); null when there is none. The caller
        /// (GetFullConversationInternal) adds its comments, resources and tags.
        /// </summary>
        private async Task<FullConversationDTOVisualization> GetConversation(IConversationFullRequest request)
        {
            var conversationId = request.ConversationId;
            if (!conversationId.HasValue && request.CommentId.HasValue)
            {
                conversationId = (await Db.SingleByIdAsync<ConversationsCommentsDTO>(request.CommentId.Value))?.ConversationId;
            }
            if (!conversationId.HasValue) return null;

            var conversation = await Db.SingleByIdAsync<ConversationDTO>(conversationId.Value);
            if (conversation == null) return null;

            return new FullConversationDTOVisualization { Conversation = conversation };
        }

        /// <summary>
        /// Adds a comment to a conversation: the counterpart of EditConversationComment (7.cs) with the same flags. The
        /// HTML is sanitized, the links are stored, "@" mentions subscribe their resources and "#" words tag the
        /// conversation (unless the request skips them), then the last comment, the unread flags, the notification and
        /// the mail follow.
        /// </summary>
        private async Task<ConversationsCommentsDTO> InsertConversationComment(PutConversationCommentRequest request, bool ignoreAccess = false,
            bool ignoreResourceMentions = false, bool currentUserMarkUnread = false)
        {
            var conversation = await Db.SingleByIdAsync<ConversationDTO>(request.ConversationId);
            ValidateConversationExists(conversation);

            if (!string.IsNullOrEmpty(request.HTML))
            {
                request.HTML = sanitizeHTML(request.HTML);
            }

            var comment = new ConversationsCommentsDTO
            {
                ConversationId = request.ConversationId,
                ResourceId = request.ResourceId ?? UserSession.UserId,
                CreateDate = DateTime.UtcNow,
                CommentPlainText = request.Text?.Trim('\t', ' ', '\r', '\n'),
                CommentHTML = request.HTML,
                IsAutoInserted = request.AutoInserted,
                IsPrivate = request.IsPrivate,
                DisplayAttachment = request.DisplayAttachment ?? true,
                ConversationsCommentsReplyId = request.ReplyCommentId
            };
            comment.Id = (int)await Db.InsertAsync(comment, selectIdentity: true);

            if (request.Links != null)
            {
                await HandleConversationCommentLinks(request.Links, conversation.Id, comment.Id);
            }

            if (!ignoreResourceMentions && !request.SkipMentions && !string.IsNullOrEmpty(request.Text))
            {
                var mentions = request.Text.ToLowerInvariant().Split(new[] { ' ', ',', '.', '?', '!', '\t', '\n', ';', '(', ')' }, StringSplitOptions.RemoveEmptyEntries).Distinct().Where(x => x.StartsWith("@"));
                foreach (var mention in mentions)
                {
                    await Put(new ConversationAddResourceRequest { ConversationId = conversation.Id, ResourceInitials = mention, SkipJobOwnerChecks = request.SkipJobOwnerChecks });
                }
            }

            if (!request.IgnoreTags && !string.IsNullOrEmpty(request.Text))
            {
                foreach (var tag in request.Text.Split(new string[] { " ", ",", ".", "\t", "\n", ";", Environment.NewLine }, StringSplitOptions.None).Where(x => x.StartsWith("#")))
                {
                    await ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Core.Helpers.UpdateTagRequest()
                    {
                        ReferenceId = conversation.Id,
                        ReferenceType = (int)TagReferenceType.Conversation,
                        Tag = tag
                    }, HttpMethods.Put);
                }
            }

            await UpdateLastComment(conversation);
            await MarkConversationAsUnReadForAllInternal(new MarkConversationAsUnReadForAllRequest { ConversationId = conversation.Id, CommentId = comment.Id }, ignoreAccess, currentUserMarkUnread);
            await BroadcastCommentNotification(conversation, comment, "Insert");

            if (!comment.IsAutoInserted && !comment.IsPrivate)
            {
                await MailNotify(conversation, comment);
            }

            return await Db.SingleByIdAsync<ConversationsCommentsDTO>(comment.Id);
        }

        /// <summary>
        /// Counts a new comment as unread for every subscriber of the conversation; the author's own subscription is
        /// marked read at once unless currentUserMarkUnread asks otherwise. ignoreAccess is the flag of the callers'
        /// form (EditConversationComment, InsertConversationComment); nothing here checks access.
        /// </summary>
        private async Task MarkConversationAsUnReadForAllInternal(MarkConversationAsUnReadForAllRequest request, bool ignoreAccess, bool currentUserMarkUnread)
        {
            await Db.ExecuteSqlAsync(@"UPDATE ConversationsResource SET UnReadPosts = ISNULL(UnReadPosts, 0) + 1, UpdateDate = @Now
WHERE ConversationId = @ConversationId AND UnsubscribeDate IS NULL AND (ResourceId <> @ResourceId OR @CurrentUserMarkUnread = 1)",
                new { Now = DateTime.UtcNow, request.ConversationId, ResourceId = UserSession.UserId, CurrentUserMarkUnread = currentUserMarkUnread });

            if (!currentUserMarkUnread)
            {
                await Db.ExecuteSqlAsync("UPDATE ConversationsResource SET UnReadPosts = 0, LastRead = @Now WHERE ConversationId = @ConversationId AND ResourceId = @ResourceId",
                    new { Now = DateTime.UtcNow, request.ConversationId, ResourceId = UserSession.UserId });
            }
        }

        /// <summary>
        /// The resource a ConversationAddResourceRequest names: by id, else by its initials (a mention "@ini" or, to
        /// add it to the task too, "@@ini"). Null when there is none.
        /// </summary>
        private async Task<Resource> ExtractResourceFromRequest(ConversationAddResourceRequest request, bool mention, bool addToTask)
        {
            if (request.ResourceId.HasValue)
            {
                return await Db.SingleByIdAsync<Resource>(request.ResourceId.Value);
            }
            if (string.IsNullOrEmpty(request.ResourceInitials)) return null;

            var initials = mention ? request.ResourceInitials.TrimStart('@') : request.ResourceInitials;
            return await Db.SingleAsync<Resource>(x => x.Initials == initials);
        }

        private Task<string> GetMessageAsync(MessageEnum messageId, params string[] parms) => Task.FromResult(GetMessage(messageId, parms));
    }
}

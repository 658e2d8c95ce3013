/*
 * Internal-only endpoints that manage which resources follow a notification conversation, which is
 * the conversation whose reference type equals a given notification type. Both posts unsubscribe,
 * inside a transaction, every active member outside a follow-up list, then push a list-removal
 * message to those members. The conversation post also revives or adds the follow-up resources and
 * writes or edits an auto-inserted comment as a chosen comment user. A separate query narrows a
 * follow-up list to agents, to users not on vacation today, and to users who keep notifications
 * during vacation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Enums; (namespace held by no part)
// using WorkBook.Shared.Helpers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using ResourceTypeEnums = WorkBook.Shared.Constants.ResourceType;

namespace WorkBook.FollowUp.Module.Services
{
    /// <summary>
    /// Various internal service calls
    /// </summary>
#pragma warning disable CS0612
    public class AgentNotificationFrameworkService : WorkBookService
    {
        /// <summary>
        /// Notification conversation cleanup
        /// </summary>
        /// <param name="request">Request Object for performing notification converation cleanup</param>
        public async Task<bool> Post(AgentNotificationCleanupInternalRequest request)
        {
            // Each endpoint rejects calls that are not made in-process, so only code running in
            // the same host can reach it.
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("This request is made for internal use only");

            // Cleanup only: members are unsubscribed, but no one is re-added and no comment is
            // written.
            await AgentNotificationConversation(request.NotificationType, request.FollowupResourceIds);
            return true;
        }

        /// <summary>
        /// Notification conversation cleanup and update
        /// </summary>
        /// <param name="request">Request Object for performing contact owner resources removal through UnSubscribe.</param>
        public async Task<bool> Post(AgentNotificationConversationInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("This request is made for internal use only");

            // Same cleanup, plus re-subscribing the follow-up resources and writing a comment; a
            // blank comment falls back to a standard message.
            await AgentNotificationConversation(request.NotificationType, request.FollowupResourceIds, true, request.Comment);

            return true;
        }

        /// <summary>
        /// A zero or negative notification type and a null list are rejected; an empty list is
        /// allowed and means no resource is exempt from unsubscribing.
        /// </summary>
        private async Task AgentNotificationConversation(int notificationType, List<int> followupResourceIds, bool performUpdate = false, string comment = null)
        {
            if (notificationType <= 0)
                throw new ArgumentException("NotificationType");

            if (followupResourceIds == null)
                throw new ArgumentException("FollowupResources");

            ReuseConnection();

            // Only the id and reference fields are loaded, because they are all that the update
            // and the pushed message need.
            var conv = await Db.SingleAsync(Db.From<ConversationDTO>().Where(x => x.ReferenceType == notificationType)
                                                                      .Select(x => new { x.Id, x.ReferenceType, x.ReferenceId }));
            if (conv == null)
                throw MessageException(MessageEnum.WE_NOTIFICATIONSCRIPT_CONVERSATION_REFTYPE_NOT_EXISTS, notificationType.ToString());

            var utcNow = DateTime.UtcNow;
            // Matches members that are still subscribed or still shown in the inbox; rows already
            // unsubscribed and hidden are left alone.
            var unsubscribeQuery = Db
                .From<ConversationsResource>()
                .Where(cr => cr.ConversationId == conv.Id && (cr.UnsubscribeDate == null || cr.ShowInInbox == true));

            // Follow-up resources are exempt. Example: with members 3, 5 and 9 active and a list
            // of 5 and 7, only 3 and 9 are unsubscribed and later notified.
            if (followupResourceIds.Any())
                unsubscribeQuery.WBNotIn(cr => cr.ResourceId, followupResourceIds);

            // The ids are read from a copy before the transaction, because after the update the
            // same rows no longer match the filter; the copy also keeps the Select projection off
            // the query used for the update.
            var q = unsubscribeQuery.Clone();

            q.Select(cr => cr.ResourceId);
            var affectedResources = (await Db.WBSelectAsync<ConversationsResource, int>(q)).ToWBHashSet();

            await CreateTransactionAsync(async () =>
            {
                // Removal sets both dates to one timestamp and clears the mention and inbox flags,
                // which takes the rows out of the filter above.
                await Db.ParameterizeUpdateAsync(new
                {
                    UnsubscribeDate = utcNow,
                    RemovedDate = utcNow,
                    IsMentioned = false,
                    ShowInInbox = false,
                    UpdatedDate = utcNow
                }, unsubscribeQuery);
                // Re-subscription and the comment share the unsubscribe's transaction and are
                // skipped for an empty list.
                if (performUpdate && followupResourceIds.Any())
                {
                    if (string.IsNullOrWhiteSpace(comment))
                        comment = GetMessage(MessageEnum.GE_COMMENT_CONV_CLOSED_VACATION);

                    await UpdateConversation(followupResourceIds, conv.Id, comment);
                }
            });

            // The push goes out only after the transaction and only to resources captured before
            // the update, so follow-up resources, being excluded by the filter, are never told
            // they were removed.
            if (affectedResources.Any())
                SendToUser(affectedResources.ToList(), MessageType.ConversationListUpdated, new
                {
                    Id = conv.Id,
                    Timestamp = (int?)null,
                    ReferenceType = conv.ReferenceType,
                    ReferenceId = conv.ReferenceId,
                    Action = ConversationResourceRemovedAction.Remove.ToString(),
                    DisplayAttachment = true
                });
        }

        /// <summary>
        /// existingResources holds every member of the conversation in any state, so each follow-up
        /// resource is either inserted as a new member or revived, not both.
        /// </summary>
        private async Task UpdateConversation(List<int> followupResources, int conversationId, string comment)
        {
            var commentUserId = await GetCommentUser(followupResources);

            var existingResources = (await Db.SelectAsync<int>(Db.From<ConversationsResource>().Where(cr => cr.ConversationId == conversationId).Select(cr => cr.ResourceId))).ToWBHashSet();
            var newResourcesToAdd = followupResources.Where(x => !existingResources.Contains(x)).ToWBHashSet();

            if (!newResourcesToAdd.Contains(commentUserId))
            {
                if (!await Db.ExistsAsync(Db.From<ConversationsResource>().Where(cr => cr.ResourceId == commentUserId)))
                    newResourcesToAdd.Add(commentUserId);
            }

            var utcNow = DateTime.UtcNow;
            foreach (var item in newResourcesToAdd)
            {
                // New members start with one unread post and are visible in the inbox, so the
                // conversation shows as unread for them.
                await Db.ParameterizeInsertAsync(new ConversationsResource()
                {
                    ConversationId = conversationId,
                    ResourceId = item,
                    CreateDate = utcNow,
                    CreateResourceId = UserSession.UserId,
                    UnReadPosts = 1,
                    LastRead = null,
                    IsMentioned = false,
                    UnsubscribeDate = null,
                    ShowInInbox = true,
                    RemovedDate = null
                });
            }

            // Existing members in the follow-up list are revived; the state filter leaves rows
            // that are already active, unread and visible untouched, so their UpdatedDate stays as
            // it was.
            var notificationSubscribersToActivate = existingResources.Where(x => followupResources.Contains(x) && !newResourcesToAdd.Contains(x)).ToWBHashSet();
            await Db.ParameterizeUpdateAsync(new
            {
                UnReadPosts = 1,
                UnsubscribeDate = (DateTime?)null,
                ShowInInbox = true,
                RemovedDate = (DateTime?)null,
                UpdatedDate = utcNow,
                LastRead = (DateTime?)null
            }, Db.From<ConversationsResource>()
                .Where(x => x.ConversationId == conversationId && (x.UnsubscribeDate != null || x.RemovedDate != null || x.UnReadPosts == 0 || x.LastRead != null || x.ShowInInbox == false))
                .WBIn(x => x.ResourceId, notificationSubscribersToActivate));

            // The newest auto-inserted comment is edited. With none, this yields the default int,
            // 0, and a new auto-inserted comment is posted.
            var id = await Db.SingleAsync<int>(Db.From<ConversationsCommentsDTO>()
                .Where(cc => cc.ConversationId == conversationId && cc.IsAutoInserted == true)
                .OrderByDescending(cc => cc.Id)
                .Select(cc => cc.Id));

            if (id == 0)
            {
                await ResolveAsync(new PutConversationCommentInternalRequest
                {
                    ConversationId = conversationId,
                    Text = comment,
                    AutoInserted = true,
                    ResourceId = commentUserId,
                    SkipMentions = true,
                    SkipAccessCheck = true,
                    SkipResourceMentions = true,
                    CurrentUserMarkUnread = true
                });
            }
            else
            {
                // Reusing the newest auto-inserted comment means repeated calls update its text
                // rather than adding more comments.
                await ResolveAsync(new ConversationCommentEditInternalRequest
                {
                    Id = id,
                    ConversationId = conversationId,
                    Text = comment,
                    IsAutoInserted = true,
                    DisplayAttachment = false,
                    SkipMentions = true,
                    IgnoreTags = true,
                    SkipResourceMentions = true,
                    SkipAccessCheck = true,
                    CurrentUserMarkUnread = true
                });
            }
        }

        private async Task<int> GetCommentUser(List<int> followupResources)
        {
            // The system variable names the preferred comment user; it is used only if it is an
            // active resource that is either an AIAgent or a User with an Administrator, Normal or
            // Coach account type.
            var commentUserId = GetSystemVariable<int>(SystemVariableEnum.wbOrangeBookId);

            var query = Db.From<Resource>().Where(r =>
            r.Id == commentUserId && r.Active == true &&
            (r.TypeId == (short)ResourceTypeEnums.User && (r.UserAccountType == (int)UserAccountTypeEnum.Administrator
                                                    || r.UserAccountType == (int)UserAccountTypeEnum.Normal
                                                    || r.UserAccountType == (int)UserAccountTypeEnum.Coach)
            || r.TypeId == (short)ResourceTypeEnums.AIAgent));
            if (!await Db.ExistsAsync(query))
            {
                // Otherwise the first follow-up resource ordered by account type and then by name
                // is chosen, with no active or type check on it.
                query = Db.From<Resource>().WBIn(r => r.Id, followupResources);

                query.OrderBy(r => r.UserAccountType).ThenBy(x => x.Name);
                query.Select(r => r.Id);

                commentUserId = await Db.WBScalarAsync<Resource, int>(query);
            }

            return commentUserId;
        }

        /// <summary>
        /// Gets followupResourceIds for which to activate notification conversation
        /// </summary>
        public async Task<List<int>> Get(AgentNotificationVacationFilterInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("This request is made for internal use only");

            // Agents among the follow-up resources are always kept and are excluded from both
            // later queries.
            var q = Db.From<Resource>().WBIn(r => r.Id, request.FollowupResourceIds);
            q.Where(r => r.TypeId == (short)ResourceTypeEnums.AIAgent);
            q.Select(r => r.Id);

            var contactUsers = (await Db.WBSelectAsync<Resource, int>(q)).ToWBHashSet();

            var i = Db.From<UserSettingViewDTO>().WBIn(usv => usv.UserId, request.FollowupResourceIds.Where(x => !contactUsers.Contains(x)));
            // Users whose no-notification-on-vacation setting is anything but "True" keep
            // notifications while away and skip the vacation check; users with no such setting row
            // fall through to it.
            i.Where(usv => usv.Name == UserPrefrences.ConversationNoNotificationOnVacation && usv.Value != "True");
            i.Select(usv => usv.UserId);

            var onVacationers = (await Db.WBSelectAsync<UserSettingViewDTO, int>(i)).ToWBHashSet();

            // The date comes from local time, not UTC. A non-deleted vacation with no end date
            // counts only on its start date; one with an end date counts on every day from start
            // to end inclusive.
            var today = DateTime.Now.Date;
            var y = Db.From<ResourceVacation>().WBIn(rv => rv.ResourceId, request.FollowupResourceIds.Where(x => !contactUsers.Contains(x) && !onVacationers.Contains(x)));
            y.Where(rv => ((rv.VacationEndDate == null && today == rv.VacationStartDate) || (rv.VacationEndDate != null && today >= rv.VacationStartDate && today <= rv.VacationEndDate)) && rv.Deleted == false);
            y.Select(rv => rv.ResourceId);

            var vacationers = (await Db.WBSelectAsync<ResourceVacation, int>(y)).ToWBHashSet();

            // Keeps request order and duplicates. Example: for 1 (agent), 2 (setting "False"), 3
            // (on vacation today) and 4 (no vacation), the result is 1, 2, 4.
            return request.FollowupResourceIds.Where(x => contactUsers.Contains(x) || !vacationers.Contains(x) || onVacationers.Contains(x)).ToList();
        }
    }
#pragma warning restore CS0612
}

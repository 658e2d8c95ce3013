/*
 * Handles a user leaving conversations in a partial ConversationService: unsubscribing, removing
 * from the inbox, marking read or unread, and hiding follow-up conversations. Public request
 * handlers check the caller, then pass flags to UpdateConversationResource, which changes one
 * ConversationsResource row and then sends broadcast, channel and unread-count notifications. For
 * bulk unsubscribes, GetConversationIdsForUnsubscribe walks from resources to customer projects to
 * projects, collecting conversation ids. UpdateConversationResourceMulti then hides those rows and
 * posts a comment or a notification per conversation. OthersExpression is the shared query behind
 * the two helpers that look for other active users on a conversation.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
// using WorkBook.Conversation.Module.Exceptions; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Components; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Conversation; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using static WorkBook.Shared.Constants.Enums; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Admin.ShortCuts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.DigitalSignature; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Lookup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PrefillValue; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Scope; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
// using WorkBook.Shared.ServiceModel.Requests.Objectives; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Security; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Required.Resources.Users; (namespace held by no part)

namespace WorkBook.Conversation.Module.Services
{
    public partial class ConversationService : WorkBookService
    {
        /// <summary>
        /// Recursive walk that gathers conversation ids into one shared accumulator list. The chain
        /// is Resource, then CustomerProject, then Project, and only the Project case returns a
        /// query result. For example, a Resource call adds conversations found through resource
        /// type 3. It then calls itself with the customer project ids of those resources, which
        /// adds conversations with ReferenceType 12, and then calls itself with the job ids under
        /// those projects. The Project step narrows all collected ids to conversations where
        /// ResourceId still has an active subscription.
        /// </summary>
        private async Task<List<int>> GetConversationIdsForUnsubscribe(List<int> ids,
            UnsubscribeReferenceType refType, int ResourceId, List<int> conversationIds = null)
        {
            // The accumulator is created only on the first call; each recursive call passes the
            // same list along so earlier matches are kept.
            conversationIds ??= new List<int>();

            switch (refType)
            {
                case UnsubscribeReferenceType.Resource:
                    var convThroughResource = await GetConversationIdsBasedOnResourceType(3, ids);

                    conversationIds.AddRange(convThroughResource);

                    // Customer projects owned by the given resources become the ids for the next
                    // level of the walk.
                    var customerProject = Db.From<CustomerProject>().WBIn(x => x.ResourceId, ids).Select(x => x.Id);
                    
                    var ids1 =await Db.WBSelectAsync<CustomerProject, int>(customerProject);
                    
                    return await GetConversationIdsForUnsubscribe(ids1,
                        UnsubscribeReferenceType.CustomerProject, ResourceId, conversationIds);
                case UnsubscribeReferenceType.CustomerProject:
                    
                    var convThroughCP = Db.From<ConversationDTO>().WBIn(x => x.ReferenceId, ids).Where(x => x.ReferenceType == 12).Select(x => x.Id);

                    var res = await Db.WBSelectAsync<ConversationDTO, int>(convThroughCP);
                    
                    conversationIds.AddRange(res);
                    
                    // Jobs whose ProjectId matches the customer project ids become the ids for the
                    // Project step.
                    var project = Db.From<Job>().WBIn(x => x.ProjectId, ids).Select(x => x.Id);
                    
                    var projectIds = await Db.WBSelectAsync<Job, int>(project);

                    return await GetConversationIdsForUnsubscribe(projectIds, UnsubscribeReferenceType.Project,
                        ResourceId,
                        conversationIds);
                case UnsubscribeReferenceType.Project:
                    var convExpression = Db.From<ConversationDTO>().WBIn(x => x.JobId, ids)
                        .Select(x => x.Id);
                    var convThroughProject = await Db.WBSelectAsync<ConversationDTO, int>(convExpression);
                    conversationIds.AddRange(convThroughProject);

                    // The ids are used as an IN filter, so a conversation added twice on the way
                    // down does not multiply the result. Rows with a non-null UnsubscribeDate are
                    // dropped, so already-unsubscribed conversations are not returned.
                    var resp = Db.From<ConversationsResource>().WBIn(x => x.ConversationId, conversationIds)
                        .Where(x => x.ResourceId == ResourceId).Where(x => x.UnsubscribeDate == null)
                        .Select(x => x.ConversationId);

                    return await Db.WBSelectAsync<ConversationsResource, int>(resp);

                default:
                    // Any reference type without a case above stops the walk with an exception,
                    // not an empty list.
                    throw new WorkBookMessageException("The reference type ({0} is not implemented yet".Fmt(refType));
            }
        }

        /// <summary>
        /// Returns ids of conversations with ReferenceType 4 whose ReferenceId is one of the given
        /// resource ids. The join keeps only resources whose TypeId equals resourceType.
        /// </summary>
        private async Task<List<int>> GetConversationIdsBasedOnResourceType(int resourceType, List<int> ids)
        {
            var q = Db.From<ConversationDTO>()
                .Join<Resource>((x, y) => x.ReferenceId == y.Id)
                .Where<Resource>(x => x.TypeId == resourceType)
                .Where<ConversationDTO>(x => x.ReferenceType == 4)
                .WBIn(x => x.ReferenceId, ids).Select(x => x.Id);


            return await Db.WBSelectAsync<ConversationDTO, int>(q);
        }

        /// <summary>
        /// Bulk unsubscribe for one resource. It stamps the matching rows, then reports each
        /// conversation in one of two ways, chosen by ShouldAddUnsubscribeMessage. One is an
        /// auto-inserted private comment written under the current user's id. The other is a direct
        /// broadcast, a channel message and an unread-count update for the resource. It always
        /// returns true.
        /// </summary>
        private async Task<bool> UpdateConversationResourceMulti(List<int> conversationIds, int resourceId)
        {
            
            // The update hides the rows from the inbox and sets both RemovedDate and
            // UnsubscribeDate, so IsSubscribed and OthersExpression no longer count this resource.
            var q = Db.From<ConversationsResource>().WBIn(x => x.ConversationId, conversationIds)
                .Where(x => x.ResourceId == resourceId).Select(x => x.ConvResId);
            
            await Db.ParameterizeUpdateAsync<ConversationsResource>(
                new
                {
                    ShowInInbox = false,
                    RemovedDate = DateTime.UtcNow,
                    UnsubscribeDate = DateTime.UtcNow
                }, q);
            
            
            // let's get some message out

            var convQ = Db.From<ConversationDTO>().WBIn(x=>x.Id, conversationIds);

            var conversations = await Db.WBSelectAsync(convQ);

            // The resource is resolved once, outside the loop, because its Name goes into each
            // comment text.
            var resource = await ResolveAsync(new ResourceRequest
            {
                Id = resourceId
            });

            foreach (var conversation in conversations)
            {
                if (await ShouldAddUnsubscribeMessage(conversation, resource))
                {
                    var addReq = new PutConversationCommentRequest();
                    addReq.ConversationId = conversation.Id;
                    addReq.ResourceId = UserSession.UserId;
                    addReq.Text = GetMessage(MessageEnum.cResourceUnsubscribedMessage, resource.Name);
                    addReq.AutoInserted = true;
                    addReq.IsPrivate = true;

                    await InsertConversationComment(addReq, false, false, false);
                }
                else
                {
                    // certain notifications will be sent because of conversation comment insert
                    await Put(new BroadcastConversationNotificationRequest
                    {
                        Conversation = conversation,
                        Type = "Update",
                        User = resourceId
                    });

                    SendToChannel(AllowedChannelsEnum.UserReadLastComment.ToString(),
                        new
                        {
                            ConversationId = conversation.Id,
                            ReferenceType = conversation.ReferenceType,
                            ReferenceId = conversation.ReferenceId,
                            Type = "Update"
                        });

                    // update unread count
                    await SendUnreadCountNotification(resourceId);
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the UnsubscribeCommentSetting system variable. Value 1 always adds the comment and
        /// 2 never does. With 3, the comment is added only if the resource has commented on the
        /// conversation, or if the conversation has ReferenceType 1 and the resource is an active
        /// resource on the task its ReferenceId points to. Any other value gives false, but only
        /// after the lookups below have run. Example: with setting 3, no comments and the resource
        /// active on the task, the result is true.
        /// </summary>
        private async Task<bool> ShouldAddUnsubscribeMessage(ConversationDTO conversation, Resource resource)
        {
            var unsubscribeCommentSetting = this.GetSystemVariable<int>(SystemVariableEnum.UnsubscribeCommentSetting);

            // Always
            if (unsubscribeCommentSetting == 1)
                return true;

            // never
            if (unsubscribeCommentSetting == 2)
                return false;

            var conversationComments = await Get(
                new GetConversationCommentsRequest
                {
                    ConversationIds = new[] { conversation.Id }
                });


            var isResUsedOnTask = false;
            if (conversation.ReferenceType == 1)
            {
                if (conversation.ReferenceId != null)
                {
                    // Only active task resources are requested, so a resource that was once on the
                    // task but is no longer active does not count.
                    var conFromTask = await ResolveAsync<List<TaskResDTO>>(
                        new TaskResourcesRequest
                        {
                            Id = conversation.ReferenceId.Value,
                            Active = true
                        }, HttpMethods.Get);

                    isResUsedOnTask = conFromTask.Any(x => x.ResId == resource.Id);
                }
            }

            return unsubscribeCommentSetting == 3 && (conversationComments.Any(x =>
                       x.ResourceId == resource.Id) || isResUsedOnTask);
        }


        /// <summary>
        /// Guard run before a conversation is removed or unsubscribed. Only ReferenceType 174,
        /// which lies inside the 30 to 998 range, triggers a check. There, a forecast
        /// review-completion check for the current user must return true, or a message exception is
        /// thrown. All other reference types pass. A ReferenceType 174 conversation must have a
        /// ReferenceId, because .Value on a null nullable throws.
        /// </summary>
        private async Task<bool> CheckFollowUpRemoval(ConversationDTO conversation)
        {
            var res = true;

            if (conversation.ReferenceType >= 30 && conversation.ReferenceType < 999)
            {
                if (conversation.ReferenceType == 174)
                {
                    res = await ResolveAsync<bool>(
                        new ProfitForecastCheckReviewCompletionRequest
                        {
                            Id = conversation.ReferenceId!.Value,
                            ResourceId = UserSession.UserId
                        }, HttpMethods.Get);
                }
            }

            if (!res)
                throw MessageException(MessageEnum.RemoveConversationForClosedDigiCallOut);

            return res;
        }

        /// <summary>
        /// True when at least one other qualifying user is still subscribed, as defined by
        /// OthersExpression.
        /// </summary>
        private async Task<bool> AnyOtherValidUserOnConversation(int conversationId)
        {
            if (conversationId <= 0) throw new WorkBookMessageException("conversationId?");

            var q = OthersExpression(conversationId);

            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// Returns the ResourceId of the first row from OthersExpression, or null if there is none.
        /// No ordering is applied, so any matching resource may be returned.
        /// </summary>
        private async Task<int?> GiveMeOneValidResourceId(int conversationId)
        {
            if (conversationId <= 0) throw new WorkBookMessageException("conversationId?");

            var q = OthersExpression(conversationId);

            var resource = (await Db.SelectAsync(q)).FirstOrDefault();

            if (resource != null) return resource.ResourceId;

            return null;
        }

        /// <summary>
        /// Checks the given resource, or the current user when none is passed. A row with a set
        /// UnsubscribeDate counts as not subscribed.
        /// </summary>
        private async Task<bool> IsSubscribed(int conversationId, int? resourceId = null)
        {
            resourceId ??= UserSession.UserId;

            var exists = await Db.ExistsAsync<ConversationsResource>(x =>
                x.ResourceId == resourceId && x.ConversationId == conversationId && x.UnsubscribeDate == null);

            if (exists) return true;

            return false;
        }

        /// <summary>
        /// Builds a query for the subscription rows of a conversation that belong to resources
        /// other than the current user. The join keeps only resources with TypeId 2 that are
        /// active, have UserAccountType below 4 and have a non-null UserLogin.
        /// </summary>
        private SqlExpression<ConversationsResource> OthersExpression(int conversationId)
        {
            if (conversationId <= 0) throw new WorkBookMessageException("conversationId?");

            var q = Db.From<ConversationsResource>();
            q.Join<Resource>((cr, r) =>
                cr.ResourceId == r.Id && r.TypeId == 2 && r.Active == true &&
                r.UserAccountType < 4 && r.UserLogin != null);
            q.Where(x => x.ConversationId == conversationId && x.UnsubscribeDate == null &&
                         x.ResourceId != UserSession.UserId);
            return q;
        }

        /// <summary>
        /// Only in-process calls are accepted. internally is passed as true, so the owner check in
        /// UpdateConversationResource is skipped for another resource's id.
        /// </summary>
        public async Task<bool> Post(UnsubscribeConversationInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookMessageException("This request is made for internal use only");
            }

            // markasread is false here, so besides unsubscribing, the row is also set to one
            // unread post with LastRead cleared.
            await UpdateConversationResource(request.ConversationId, true, false, false, request.ResourceId, true);

            return true;
        }

        public async Task Put(RemoveConversationRequest request)
        {
            await Post(request);
        }

        /// <summary>
        /// Removes the conversation from the inbox without unsubscribing: RemovedDate is set but
        /// UnsubscribeDate is left as it is.
        /// </summary>
        public async Task Post(RemoveConversationRequest request)
        {
            // since this request will be processed inside Put for Finance Tasks
            ReuseConnection();

            await UpdateConversationResource(request.ConversationId, false, true, false, request.ResourceId);
        }

        /// <summary>
        /// Portal users and account types above 2 are rejected. The conversation is looked up by
        /// ReferenceType alone.
        /// </summary>
        public async Task<bool> Post(UnsubscribeFollowUpNotificationRequest request)
        {
            if (UserSession.PortalUser || UserSession.UserAccountType > 2)
                throw new WorkBookMessageException(GetMessage(MessageEnum.UnsubscribeCommentValidationError),
                    MessageEnum.UnsubscribeCommentValidationError);

            var conversation =
                await Db.SingleAsync(Db.From<ConversationDTO>().Where(x => x.ReferenceType == request.ReferenceType));

            var resourceIds = (await Db.SelectAsync(Db.From<ConversationsResource>()
                    .Where(x => x.ShowInInbox && x.ConversationId == conversation.Id))).Select(x => x.ResourceId)
                .ToList();

            // Every visible row of the conversation is hidden. UnsubscribeDate is not touched, so
            // those resources stay subscribed.
            var q = Db.From<ConversationsResource>().Where(x => x.ShowInInbox && x.ConversationId == conversation.Id);

            await Db.ParameterizeUpdateAsync<ConversationsResource>(new { ShowInInbox = false, RemovedDate = DateTime.UtcNow }, q);

            return true;
        }

        /// <summary>
        /// Central single-row update that drives the handlers above. It returns quietly if the
        /// resource has no row on the conversation or the conversation cannot be loaded. Steps run
        /// in this order: permission checks, then CheckFollowUpRemoval, which may throw before
        /// anything is saved, then the row changes, the save and the notifications.
        /// </summary>
        private async Task UpdateConversationResource(int conversationId, bool unsubscribe, bool delete,
            bool markasread, int? resourceId = null, bool internally = false)
        {
            // Outside internal calls, acting on another resource's row requires UserAccountType of
            // 2 or lower.
            if (!internally && resourceId.HasValue && resourceId.Value != UserSession.UserId &&
                UserSession.UserAccountType > 2)
                throw MessageException(MessageEnum.InboxResourceForOwnerToUnsubscribe);

            resourceId ??= UserSession.UserId;

            var res = await Db.SingleAsync<ConversationsResource>(cr =>
                cr.ConversationId == conversationId && cr.ResourceId == resourceId);

            if (res == null) return;

            var conversation = await Get(new ConversationRequest { Id = conversationId });

            if (conversation == null) return;

            // A user cannot unsubscribe themselves from a pinned conversation created by someone
            // else, unless their UserAccountType is 1.
            if (unsubscribe && resourceId == UserSession.UserId && conversation.Pinned &&
                conversation.CreateResourceId != UserSession.UserId &&
                UserSession.UserAccountType != 1)
            {
                throw MessageException(MessageEnum.CantUnsubscribePinnedConversation);
            }

            if (delete || unsubscribe)
            {
                await CheckFollowUpRemoval(conversation);

                res.ShowInInbox = false;
                res.RemovedDate = DateTime.UtcNow;
                if (unsubscribe)
                    res.UnsubscribeDate = DateTime.UtcNow;
            }

            // The else branch runs on every call that does not mark as read, including plain
            // deletes. Example: RemoveConversationRequest leaves the row with UnReadPosts 1 and
            // LastRead null.
            if (markasread)
            {
                res.UnReadPosts = 0;
                res.LastRead = DateTime.UtcNow;
            }
            else
            {
                res.UnReadPosts = 1;
                res.LastRead = null;
            }

            await Db.UpdateAsync(res);

            await Put(new BroadcastConversationNotificationRequest
            {
                Conversation = conversation,
                Type = "Update",
                User = resourceId.Value
            });

            // The read-last-comment channel message goes out only when the row was marked read.
            // The broadcast and the unread count are sent in every case.
            if (markasread)
            {
                SendToChannel(AllowedChannelsEnum.UserReadLastComment.ToString(),
                    new
                    {
                        ConversationId = conversationId,
                        ReferenceType = conversation.ReferenceType,
                        ReferenceId = conversation.ReferenceId,
                        Type = "Update"
                    });
            }

            await SendUnreadCountNotification(resourceId.Value);
        }

        /// <summary>
        /// Marks the conversation as unread for all subscribers. Both boolean flags are passed as
        /// false to the shared internal method.
        /// </summary>
        public async Task Post(MarkConversationAsUnReadForAllRequest request)
        {
            await MarkConversationAsUnReadForAllInternal(request, false, false);
        }
    }
}

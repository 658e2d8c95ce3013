/*
 * Bulk subscription, read/unread marking, a portal user's access to private comments, and
 * unsubscription from one conversation or from many at once. Each operation changes
 * ConversationsResource rows, either directly, through UpdateConversationResource, or through a
 * stored procedure. It then sends conversation broadcasts and per-user notifications through other
 * request handlers on this service. Single unsubscription passes a chain of guards first: a
 * portal-user limit, a system-variable policy, and pinned, private and approval conversation
 * rules. Each guard throws before any data changes. Bulk unsubscription verifies the reference ids
 * first, then resolves their conversations and updates them together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Caching; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Dashboard; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Navigation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Utility;

namespace WorkBook.Conversation.Module.Services
{
    [Authenticate]
    public partial class ConversationService : WorkBookService
    {
        /// <summary>
        /// Subscribes each (ConversationId, ResourceId) pair, reactivating rows that already exist
        /// and adding the rest, then notifies once per conversation. The filter and notification
        /// steps read ResourceId.Value, so every request needs a ResourceId.
        /// </summary>
        public async Task Post(SubscribeConversationRequest[] requests)
        {
            // Loads the ConversationsResource rows whose conversation and resource pair matches
            // one of the requests, in a single query.
            var existingResources = await Db.WBSelectAsync<ConversationsResource>(Db.From<ConversationsResource>().WBMultiIn(x => x.ConversationId, x => x.ResourceId, requests.Select(q =>
            {
                return new WBMultiIds()
                {
                    Id1 = q.ConversationId,
                    Id2 = q.ResourceId
                };
            })));

            // Built from the full request array before it is filtered below, so the notification
            // loop covers reactivated and newly added pairs alike.
            var groupedConversations = requests.ToLookup(x => x.ConversationId);

            if (existingResources.Count != 0)
            {
                // Existing rows may be unsubscribed or removed. Clearing both dates and showing
                // the row in the inbox turns them back into active subscriptions.
                foreach (ConversationsResource conversation in existingResources)
                {
                    conversation.ShowInInbox = true;
                    conversation.UnsubscribeDate = null;
                    conversation.RemovedDate = null;
                }
                await Db.UpdateAllAsync(existingResources);
            }


            // For example, 5 requests with 2 existing rows leave 3 to add. If the requests repeat
            // a pair that already exists, the count can still be positive while the filter below
            // leaves nothing, and then the loop does nothing.
            if (requests.Length - existingResources.Count > 0)
            {
                // Keeps only the pairs with no existing row, so a reactivated pair is never added
                // a second time.
                requests = requests.Where(x => !existingResources.Any(q => q.ConversationId == x.ConversationId && q.ResourceId == x.ResourceId.Value)).ToArray();
                // Each add goes through the same Put handler used for single additions.
                // Notification channels are suppressed around that loop and restored before the
                // notification loop below runs.
                SuppressNotificationChannels(notificationChannels);
                foreach (var id in requests)
                {
                    await Put(new ConversationAddResourceRequest()
                    {
                        ConversationId = id.ConversationId,
                        ResourceId = id.ResourceId
                    });
                }
                UnSuppressNotificationChannels(notificationChannels);
            }

            foreach (var group in groupedConversations)
            {
                // Reloads the conversation after the changes so the broadcast and the user
                // notification carry its current state.
                var conversation = await Get(new ConversationRequest() { Id = group.Key });
                await this.Put(new BroadcastConversationNotificationRequest() { Conversation = conversation, Type = ConversationUpdateType.Update.ToString() });

                // Limits the notified users to the resources subscribed to this conversation in
                // this batch, not all of its members.
                var notifiedUsers = await this.Get(new GetConversationResourcesRequest() { Conversation = conversation, Resources = group.Select(x => x.ResourceId.Value).ToList() });
                await this.Put(new SendUserNotificationRequest() { Conversation = conversation, Type = ConversationUpdateType.Update.ToString(), Silent = false, Resources = notifiedUsers, IgnoreV8 = false });
                await SendUnreadCountNotification(notifiedUsers, true);
            }
        }


        /// <summary>
        /// Put and Post do the same thing. UpdateConversationResource does the work, and read
        /// differs from unread only in its fourth argument: true here, false below.
        /// </summary>
        public async Task Put(MarkConversationAsReadRequest request)
        {
            await Post(request);
        }
        public async Task Post(MarkConversationAsReadRequest request)
        {
            await UpdateConversationResource(request.ConversationId, false, false, true, null, false);
        }

        public async Task Put(MarkConversationAsUnReadRequest request)
        {
            await Post(request);
        }
        public async Task Post(MarkConversationAsUnReadRequest request)
        {
            await UpdateConversationResource(request.ConversationId, false, false, false, null, false);
        }

        /// <summary>
        /// Delegates to the Post handler, which runs all the unsubscription guards.
        /// </summary>
        public async Task<bool> Put(UnsubscribeConversationRequest request)
        {
            return await Post(request);
        }

        public async Task<bool> Post(ShowPrivateCommentsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            await ChangePrivateCommentVisibility(request.ConversationId, request.ResourceId, true);
            return true;
        }
        public async Task<bool> Post(HidePrivateCommentsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            await ChangePrivateCommentVisibility(request.ConversationId, request.ResourceId, false);
            return true;
        }

        /// <summary>
        /// Sets AccessToPrivateComments on one portal resource's conversation row. The
        /// conversation, the resource, the portal type, the caller's rights and the row's existence
        /// are all checked, in that order, before the update.
        /// </summary>
        private async Task ChangePrivateCommentVisibility(int conversationId, int resourceId, bool visible)
        {
            var conversation = await Get(new ConversationRequest() { Id = conversationId });
            if (conversation == null)
            {
                throw new WorkBookServerException("Please provide a valid conversation Id.");
            }
            var resource = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(new WorkBook.Shared.ServiceModel.Requests.Resources.ResourceRequest { Id = resourceId });
            if (resource == null)
            {
                throw new WorkBookServerException("Please provide a valid resource Id.");
            }
            if (resource.TypeId != (int)ResourceTypeEnum.Portal)
            {
                throw new WorkBookServerException("Private comment access is only relevant to portal users.");
            }

            // Being the author only matters when the caller's account type value is above
            // AdvancedUser. At or below it, both checks below pass.
            var isAuthor = conversation.CreateResourceId == UserSession.UserId;


            // Callers above AdvancedUser need to be the author, and they also need their resource
            // type to be Employee. Example: a non-author above AdvancedUser fails the first check.
            // An author with a non-employee resource type fails the second.
            if (UserSession.UserAccountType > (int)UserAccountType.AdvancedUser && !isAuthor)
            {
                throw new WorkBookMessageException("You need to be an administrator or advanced user to do this.");
            }
            if (UserSession.UserAccountType > (int)UserAccountType.AdvancedUser && isAuthor && UserSession.ResourceTypeId != (int)ResourceTypeEnum.Employee)
            {
                throw new WorkBookMessageException("You need to be both an employee and the conversation author to do this.");
            }



            // This row is read before the update, so it still holds the previous
            // AccessToPrivateComments value used in the condition further down.
            var conversationResource = await Db.SingleAsync<ConversationsResource>(x => x.ConversationId == conversationId && x.ResourceId == resourceId);
            if (conversationResource == null)
            {
                throw new WorkBookServerException("The given resource has never been on this conversation.");
            }

            // Only the AccessToPrivateComments column is written, on the row matching both ids.
            // The other columns of the row stay as they are.
            await Db.UpdateOnlyFieldsAsync(new ConversationsResource() { AccessToPrivateComments = visible },
                ev => new
                {
                    ev.AccessToPrivateComments
                },
                ev => ev.ConversationId == conversationId && ev.ResourceId == resourceId);

            await Put(new BroadcastConversationNotificationRequest() { Conversation = conversation, Type = ConversationUpdateType.Update.ToString(), User = null });

            var anyNonPrivateComment = await Db.ExistsAsync(Db.From<ConversationsCommentsDTO>()
                .Where(x => x.ConversationId == conversationId && x.IsPrivate == false));

            // The extra silent notification goes only to this portal user, and only when three
            // things hold: access is newly granted (false before, now true), and the conversation
            // has no non-private comment.
            if (!conversationResource.AccessToPrivateComments && visible && !anyNonPrivateComment)
            {
                await this.Put(new SendUserNotificationRequest()
                {
                    Conversation = conversation,
                    Type = ConversationUpdateType.Update.ToString(),
                    Silent = true,
                    Resources = new ConversationResourceListing
                    {
                        PortalUsers = new List<int>() { resourceId }
                    },
                    IgnoreV8 = true
                });

            }
        }

        /// <summary>
        /// Always throws. The setting value is cast to UnsubscriptionMessageEnum and mapped to a
        /// message enum to pick the text. The toast is disabled on the exception, and awaiting
        /// callers see it raised.
        /// </summary>
        private async Task ThrowUnsubscriptionMessageException(int sysvar836)
        {

            var message =
                await this.GetMessageAsync(((UnsubscriptionMessageEnum)sysvar836).ToMessageEnum());

            var exception = new WorkBookMessageException(message)
            {
                DisableToastNotification = true
            };

            throw exception;
        }

        public async Task<bool> Post(UnsubscribeConversationRequest request)
        {

            // Portal users may only unsubscribe themselves. Leaving ResourceId null means the
            // caller.
            if (request.ResourceId != null && UserSession.PortalUser && request.ResourceId != UserSession.UserId)
            {
                throw new WorkBookMessageException("Portal users are not allowed to unsubscribe other users.");
            }



            // The resource actually unsubscribed: the requested one, or the caller when none is
            // given.
            var unsubscriberes = request.ResourceId ?? UserSession.UserId;


            // Policy value that picks which of the rules below blocks removing someone else.
            // Values outside 1 to 4 add no restriction here.
            var sysvar836 =
                GetSystemVariable<int>(SystemVariableEnum
                    .PreventConversationUnsubscriptionMessage);

            var conversation =
                await Get(new ConversationRequest { Id = request.ConversationId });

            // Policy 1: no one may unsubscribe another resource.
            if (request.ResourceId != null && (int)sysvar836 == 1 && request.ResourceId != UserSession.UserId)
            {
                await ThrowUnsubscriptionMessageException(sysvar836);
            }
            // Policy 2: another resource may not be unsubscribed once it has commented on this
            // conversation.
            if (request.ResourceId != null && (int)sysvar836 == 2 && request.ResourceId != UserSession.UserId)
            {
                if (request.ResourceId != UserSession.UserId)
                {
                    var hasInteraction = (await Db.SelectAsync<ConversationsCommentsDTO>(x => x.ResourceId == request.ResourceId && x.ConversationId == request.ConversationId)).Count > 0;
                    if (hasInteraction)
                    {
                        await ThrowUnsubscriptionMessageException(sysvar836);
                    }
                }
            }
            // Policy 3: only the conversation's author may unsubscribe another resource.
            if (request.ResourceId != null && (int)sysvar836 == 3 && request.ResourceId != UserSession.UserId && conversation.CreateResourceId != UserSession.UserId)
            {
                await ThrowUnsubscriptionMessageException(sysvar836);
            }
            // Policy 4: a non-author may not unsubscribe another resource that has commented on
            // this conversation.
            if ((int)sysvar836 == 4 && request.ResourceId != UserSession.UserId && conversation.CreateResourceId != UserSession.UserId && (await Db.SelectAsync<ConversationsCommentsDTO>(x => x.ResourceId == request.ResourceId && x.ConversationId == request.ConversationId)).Count > 0)
            {
                await ThrowUnsubscriptionMessageException(sysvar836);
            }

            // Leaving a pinned conversation yourself requires being its author or having account
            // type 1.
            if (unsubscriberes == UserSession.UserId && conversation.Pinned)
            {
                if (conversation.CreateResourceId != UserSession.UserId)
                {
                    if (UserSession.UserAccountType != 1)
                    {
                        throw MessageException(MessageEnum.ConversationUnsubscribeCannotUnsubscribeFromPinnedConversationAsNonAuthor);
                    }
                }
            }

            // On a private conversation, nobody else may remove the author. Leaving it yourself is
            // allowed only when AnyOtherValidUserOnConversation finds another user.
            if (conversation.IsPrivate)
            {
                if (request.ResourceId != UserSession.UserId && request.ResourceId == conversation.CreateResourceId)
                {
                    throw MessageException(MessageEnum.ConversationUnsubscribeAdminCannotRemoveAuthorFromPrivateConversation);
                }
                if (unsubscriberes == UserSession.UserId)
                {
                    if (!await AnyOtherValidUserOnConversation(conversation.Id))
                    {
                        throw MessageException(MessageEnum.ConversationUnsubscribeCannotUnsubscribeFromPrivteConversationIfNoOneToSubToIt);
                    }
                }
            }

            //block the user from unsubbing if the conversation is an approval conversation.
            if (conversation != null && conversation.ReferenceType == (int)ReferenceType.Resource)
            {
                throw MessageException(MessageEnum.UnsubscriptionFromResourceApprovalConversation);
            }
            //block unsubbing from documentApproval if the unsubscribed user is the approver
            if (conversation != null && conversation.ReferenceType == (int)ReferenceType.DocumentApproval &&
                conversation.ReferenceId.HasValue)
            {
                // The approver of a document approval cannot be unsubscribed from its
                // conversation, whether named explicitly or implied as the caller.
                var approval = await this.ResolveAsync<DocumentApproval>(new DocumentApprovalRequest { Id = conversation.ReferenceId.Value });
                if (approval.OwnerResourceId == request.ResourceId || (request.ResourceId == null && approval.OwnerResourceId == UserSession.UserId))
                {
                    throw MessageException(MessageEnum.UnsubscriptionFromApprovalConversation);
                }
            }


            // Captured before the stored procedure runs, so the unread-count update at the end
            // reaches the members as they were before the removal.
            var notifiedUsers = await Get(new GetConversationResourcesRequest { Conversation = conversation, Resources = null });

            // The stored procedure receives the acting user (UID) separately from the resource
            // being unsubscribed.
            await Db.SqlScalarAsync<int>("EXEC ConversationsResourceUnsubscribe @UID, @ConversationId, @ResourceId",
                new { UID = UserSession.UserId, request.ConversationId, ResourceId = unsubscriberes });


            // After leaving a document-approval conversation, the same resource is also removed as
            // an approver of that approval, through a DELETE request.
            if (conversation != null && conversation.ReferenceType == (int)ReferenceType.DocumentApproval && conversation.ReferenceId.HasValue)
            {
                await this.ResolveAsync<bool>(new DocumentApprovalRemoveApproverRequest { Id = conversation.ReferenceId.Value, ResourceId = unsubscriberes }, "DELETE");
            }

            await this.Put(new BroadcastConversationNotificationRequest() { Conversation = conversation, Type = ConversationUpdateType.Update.ToString(), User = null });
            await this.SendUnreadCountNotification(notifiedUsers, true);

            return true;
        }


        /// <summary>
        /// Unsubscribes one resource from every conversation tied to the given resources, projects
        /// or jobs. Before any change, the resource must exist and the caller must pass the access
        /// check.
        /// </summary>
        [RequiredRole(Roles.Administrator)]
        public async Task<bool> Delete(UnsubscribeResourceFromMultipleConversationsRequest request)
        {

            if (!await Db.ExistsAsync<Resource>(resource => resource.Id == request.ResourceId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceIdDoesNotExist), MessageEnum.ResourceIdDoesNotExist);
            }

            //check if user has rights to unsubscribe resource
            await this.ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest { ThrowMessage = true, ResourceId = request.ResourceId });
            //validate that the ids exists. (Resources, Jobs or Projects)
            var verifiedIds = await VerifyUnsubscribeReferenceTypeIds(request.Ids, request.ReferenceType);
            // Only ids that survived verification are used to find conversations, and the
            // request's ResourceId scopes that lookup.
            var conversationIds = await GetConversationIdsForUnsubscribe(verifiedIds, request.ReferenceType, request.ResourceId);
            var success = await UpdateConversationResourceMulti(conversationIds, request.ResourceId);

            // Logs both the requested ids and the conversation ids actually affected, so the two
            // can be compared afterwards.
            _logger.LogInformation($@"User: {UserSession.UserId} called the request with RefType: {request.ReferenceType} Ids: {string.Join(", ", request.Ids)} and unsubscribed user: {request.ResourceId} from the following conversationIds: {string.Join(", ", conversationIds)}");
            return success;
        }
        /// <summary>
        /// Returns the subset of ids that the matching lookup returns. Ids it does not return are
        /// dropped without an error. Example: ids [4, 9] where only 4 is found gives [4].
        /// </summary>
        private async Task<List<int>> VerifyUnsubscribeReferenceTypeIds(List<int> ids, UnsubscribeReferenceType refType)
        {
            switch (refType)
            {
                case UnsubscribeReferenceType.Resource:
                    // Resources are filtered to resource type 3 as well as to the given ids.
                    return (await this.ResolveAsync<IEnumerable<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>>(new ResourcesRequest()
                    {
                        ResourceType = new List<int> { 3 },
                        ResourceIds = ids.ToArray()
                    })).Select(x => x.Id).ToList();

                case UnsubscribeReferenceType.Project:
                    // Projects are resolved as a batch of single ProjectRequest lookups, one per
                    // id.
                    return (await this.ResolveAsync<List<CustomerProject>>(ids.Select(x => new ProjectRequest { Id = x }).ToArray())).Select(x => x.Id).ToList();
                case UnsubscribeReferenceType.Job:
                    return (await this.ResolveAsync<List<JobViewVisualization>>(new JobsRequest { JobIds = ids.ToArray() })).Select(x => x.Id).ToList();
                default:
                    // An UnsubscribeReferenceType value without a case here is rejected, and
                    // nothing is changed.
                    throw new WorkBookMessageException($@"The reference type ({refType} does not exist.");
            }
        }
    }
}

/*
 * Answers conversation requests: working out which employees and portal users should receive a
 * conversation's updates, pushing list-update events to them, and keeping conversation groups and
 * their subscribers. Resource ids are split by Resource.TypeId, with type 10 treated as portal
 * users and every other type as employees, and both lists are carried separately through the
 * notification path. Group creation goes through the same reference checks as group edits before
 * anything is written. Deletes and subscriber inserts check that the target rows exist first and
 * fail with message exceptions when they do not.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Portal; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Setups; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Utility;
using static WorkBook.Shared.Constants.SystemVariableEnum;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
using static WorkBook.Shared.Constants.MessageEnum;
using static WorkBook.Shared.Constants.WBEnumsEnum;

namespace WorkBook.Conversation.Module.Services;

[Authenticate]
public partial class ConversationService : WorkBookService
{
    /// <summary>
    /// Returns null when no conversation is given. With an explicit Resources list, the ids are
    /// only sorted into employees and portal users, with no subscription or visibility check; ids
    /// not found in Resource drop out. Without it, recipients come from the conversation's active
    /// subscriptions, those with a null UnsubscribeDate.
    /// </summary>
    public async Task<ConversationResourceListing> Get(GetConversationResourcesRequest request)
    {
        if (request.Conversation == null) return null;

        List<int> employeeIds;
        List<int> portalUserIds;

        if (request.Resources != null && request.Resources.Count > 0)
        {
            employeeIds   = await Db.WBSelectAsync<Resource, int>(Db.From<Resource>().Where(x => x.TypeId != 10).WBIn(x => x.Id, request.Resources).Select(x => x.Id));
            portalUserIds = await Db.WBSelectAsync<Resource, int>(Db.From<Resource>().Where(x => x.TypeId == 10).WBIn(x => x.Id, request.Resources).Select(x => x.Id));
        }
        else
        {
            // Employees: every non-portal resource still subscribed, with no comment-visibility
            // filter.
            employeeIds = await Db.SelectAsync<int>(Db.From<ConversationsResource>().Join<Resource>((x, y) => x.ResourceId == y.Id && y.TypeId != 10)
                                                 .Where(x => x.ConversationId == request.Conversation.Id && x.UnsubscribeDate == null)
                                                 .Select(x => x.ResourceId));

            // Portal users are kept only if the conversation's latest comment is also its latest
            // public one, or their subscription grants AccessToPrivateComments, and the
            // conversation has at least one comment that is not hidden. Joining comments gives one
            // row per comment, hence SelectDistinct; with the default inner join, a conversation
            // with no comments yields no portal users.
            portalUserIds = await Db
                                 .SelectAsync<int>(Db.From<ConversationsResource>().Join<Resource>((x, y) => x.ResourceId == y.Id && y.TypeId == 10)
                                                .Join<ConversationDTO>((x, y) => x.ConversationId == y.Id)
                                                .Join<ConversationsCommentsDTO>((x, y) => x.ConversationId == y.ConversationId)
                                                .Where(x => x.ConversationId == request.Conversation.Id && x.UnsubscribeDate == null)
                                                .Where<ConversationsResource, ConversationDTO>((x, y) => y.LastCommentId == y.LastPublicCommentId || x.AccessToPrivateComments)
                                                .And<ConversationsCommentsDTO>(x => x.HiddenDate == null)
                                                .SelectDistinct(x => x.ResourceId));
        }

        return new ConversationResourceListing { Employees = employeeIds, PortalUsers = portalUserIds };
    }

    /// <summary>
    /// Employees and portal users are notified in separate passes because portal users are given
    /// the last public comment id rather than the last comment id. A null or empty list skips its
    /// pass. The unread-count update runs after both passes, and only when UpdateCounter is set.
    /// </summary>
    public async Task Put(SendUserNotificationRequest request)
    {
        if (request.Resources.Employees is { Count: > 0 })
            await SendUserNotificationInner(request.Conversation,
                                            request.Resources.Employees,
                                            false,
                                            request.Type,
                                            request.IgnoreV8,
                                            request.Silent);

        if (request.Resources.PortalUsers is { Count: > 0 })
            await SendUserNotificationInner(request.Conversation,
                                            request.Resources.PortalUsers,
                                            true,
                                            request.Type,
                                            request.IgnoreV8,
                                            request.Silent);

        if (request.UpdateCounter) await SendUnreadCountNotification(request.Resources, true);
    }

    async Task SendUserNotificationInner(ConversationDTO conversation,
                                         List<int>       resources,
                                         bool            portalUser,
                                         string          type,
                                         bool ignoreV8 = false,
                                         bool silent   = true)
    {
        // A null conversation sends nothing at all.
        if (conversation == null) return;

        // Portal users are pointed at the latest public comment, everyone else at the latest
        // comment of any kind.
        var lastCommentId = portalUser ? conversation.LastPublicCommentId : conversation.LastCommentId;

        // The ConversationListUpdated payload carries the conversation id and its reference type
        // and id; for type "Remove" LastCommentId is sent as null.
        SendToUser(resources,
                   "ConversationListUpdated",
                   new
                   {
                       Conversation       = conversation.Id,
                       LastCommentId      = type == "Remove" ? null : lastCommentId,
                       ref_type           = conversation.ReferenceType,
                       ref_id             = conversation.ReferenceId,
                       Type               = type,
                       Silent             = silent
                   });

        // A second, plain-string event is sent unless ignoreV8 is set. It carries the chosen
        // comment id even for "Remove". For example, id 42 with silent true gives "42;v9;silent",
        // and with silent false gives "42;v9".
        if (!ignoreV8)
        {
            var eventType = type == "Remove" ? "ConversationRemoveNotification" : "ConversationUpdateNotification";
            SendToUser(resources, eventType, lastCommentId + ";v9" + (silent ? ";silent" : ""));
        }
    }

    /// <summary>
    /// Lists the groups allowed by system variables, each disabled flag adding one more exclusion
    /// to the same query. Types below 1000 other than 10 are never returned. Example: with only the
    /// standard flag on, types 10 and 2000 pass, while 1000, 1010 and 1020 are excluded.
    /// </summary>
    public async Task<List<ConversationsGroupDTO>> Get(ConversationGroupsRequest request)
    {
        var exp = Db.From<ConversationsGroupDTO>();

        if (!GetSystemVariable<bool>(CONVERSATION_GROUPS_ALLOW_CLIENT)) exp.Where(x => x.GroupType != 1000);

        if (!GetSystemVariable<bool>(CONVERSATION_GROUPS_ALLOW_RESOURCE)) exp.Where(x => x.GroupType != 1010);

        if (!GetSystemVariable<bool>(CONVERSATION_GROUPS_ALLOW_SALES_PIPELINE)) exp.Where(x => x.GroupType != 1020);

        // With standard groups disabled, type 10 is excluded and only 1000 and above remain;
        // otherwise type 10 is allowed alongside the 1000-and-above range.
        if (!GetSystemVariable<bool>(CONVERSATION_GROUPS_ALLOW_STANDARD))
            exp.Where(x => x.GroupType != 10 && x.GroupType >= 1000);
        else
            exp.And(x => x.GroupType == 10 || x.GroupType >= 1000);

        return await Db.SelectAsync(exp);
    }

    /// <summary>
    /// Returns all groups of exactly the requested type, with none of the system-variable filtering
    /// above.
    /// </summary>
    public async Task<List<ConversationsGroupDTO>> Get(ConversationGroupsSetupRequest request)
    {
        var exp = Db.From<ConversationsGroupDTO>().Where(x => x.GroupType == request.GroupType);
        return await Db.SelectAsync(exp);
    }

    /// <summary>
    /// Returns null when no group has this id; Patch and Put use it to return the row as stored.
    /// </summary>
    public async Task<ConversationsGroupDTO> Get(ConversationGroupSetupRequest request)
    {
        return await Db.SingleByIdAsync<ConversationsGroupDTO>(request.Id);
    }

    [RequiredRole("2")]
    public async Task<ConversationsGroupDTO> Post(ConversationGroupsSetupPostRequest request)
    {
        // A new group is posted as a patch built from the whole request, so creation passes the
        // same checks as an edit.
        return await Patch(new ConversationGroupsSetupPatchRequest { Patch = CreatePatchDictionary(request) });
    }

    [RequiredRole("2")]
    public async Task<ConversationsGroupDTO> Patch(ConversationGroupsSetupPatchRequest request)
    {
        // Only fields the patch changes are validated. A changed GroupType must be one of the
        // CONVERSATION_GROUP_TYPES values, and a changed, non-null GroupReferenceId,
        // CreateResourceId or OwnerResourceId must point to an existing row, while clearing one to
        // null is allowed. All checks run before Execute, so a failed check writes nothing.
        var patch = await this.PatchObject<ConversationsGroupDTO>(_userSessionProvider, request.Patch);

        if (patch.Changed(x => x.GroupType))
            if (!EnumValueCheck(CONVERSATION_GROUP_TYPES, patch.Current.GroupType))
                throw new WorkBookServerException("Conversation Group does not exist");

        if (patch.Changed(x => x.GroupReferenceId))
            if (patch.Current.GroupReferenceId.HasValue)
                if (!await Db.ExistsAsync<ConversationsGroupDTO>(dto => dto.Id == patch.Current.GroupReferenceId.Value))
                    throw new WorkBookServerException("Conversation Group does not exist");

        if (patch.Changed(x => x.CreateResourceId))
            if (patch.Current.CreateResourceId.HasValue)
                if (!await Db.ExistsAsync<Resource>(res => res.Id == patch.Current.CreateResourceId.Value))
                    throw new WorkBookServerException("Ressource id does not exist");

        if (patch.Changed(x => x.OwnerResourceId))
            if (patch.Current.OwnerResourceId.HasValue)
                if (!await Db.ExistsAsync<Resource>(res => res.Id == patch.Current.OwnerResourceId.Value))
                    throw new WorkBookServerException("Ressource does not exist");

        await patch.Execute(false);

        // The result is reread from the database after the patch is executed.
        return await Get(new ConversationGroupSetupRequest { Id = patch.Current.Id });
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(ConversationGroupsDeleteRequest request)
    {
        // Non-positive ids are rejected before any query; a missing group raises
        // ConversationGroupDoesNotExist.
        if (request.Id <= 0)
            throw new WorkBookServerException("Id");
        if (await Db.SingleByIdAsync<ConversationsGroupDTO>(request.Id) == null)
            throw MessageException(ConversationGroupDoesNotExist);
        // Subscribers are deleted before the group inside one transaction, so either both go or
        // neither does, and no subscriber is left pointing at a removed group id.
        await CreateTransactionAsync(async () =>

        {
            await Db.DeleteAsync(Db.From<ConversationGroupSubscriber>()
                                   .Where(x => x.GroupId == request.Id));

            await Db.DeleteByIdAsync<ConversationsGroupDTO>(request.Id);
        });
        return true;
    }

    [RequiredRole("2")]
    public async Task<ConversationsGroupDTO> Put(ConversationsGroupDTO request)
    {
        // A full group is inserted here, so every reference that is present is checked, unlike
        // Patch, which checks only the fields it changes.
        if (!EnumValueCheck(CONVERSATION_GROUP_TYPES, request.GroupType))
            throw new WorkBookServerException("Conversation Group does not exist");


        if (request.GroupReferenceId.HasValue)
            if (!await Db.ExistsAsync<ConversationsGroupDTO>(dto => dto.Id == request.GroupReferenceId.Value))
                throw new WorkBookServerException("Conversation Group does not exist");

        if (request.CreateResourceId.HasValue)
            if (!await Db.ExistsAsync<Resource>(res => res.Id == request.CreateResourceId.Value))
                throw new WorkBookServerException("Ressource id does not exist");

        if (request.OwnerResourceId.HasValue)
            if (!await Db.ExistsAsync<Resource>(res => res.Id == request.OwnerResourceId.Value))
                throw new WorkBookServerException("Ressource does not exist");

        // CreateDate is always set here in UTC, overriding any value sent; the insert returns the
        // new identity, which is cast to int.
        request.CreateDate = DateTime.UtcNow;
        request.Id         = (int) await Db.InsertAsync(request, true);

        // Type 2000 groups refer to themselves. The new id becomes GroupReferenceId, which needs a
        // second write through Patch because the id only exists after the insert; Patch then
        // rereads the group.
        if (request.GroupType == 2000)
        {
            request.GroupReferenceId = request.Id;
            return await Patch(new ConversationGroupsSetupPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        return await Get(new ConversationGroupSetupRequest { Id = request.Id });
    }

    /// <summary>
    /// Both filters must be positive. Returns the subscriber rows whose group has the given type
    /// and GroupReferenceId; if no group matches, the list is empty.
    /// </summary>
    public async Task<List<ConversationGroupSubscriber>> Get(ConversationUsersGroupRequest request)
    {
        if (request.GroupType <= 0)
            throw new WorkBookServerException("GroupType");
        if (request.GroupReferenceId <= 0)
            throw new WorkBookServerException("GroupReferenceId");
        var exp = Db.From<ConversationGroupSubscriber>();
        exp.Join<ConversationsGroupDTO>((cgs, cg) =>
                                            cgs.GroupId == cg.Id && cg.GroupType == request.GroupType);
        exp.Where<ConversationsGroupDTO>(cg => cg.GroupReferenceId == request.GroupReferenceId);
        return await Db.SelectAsync(exp);
    }

    public async Task<ConversationGroupSubscriber> Put(ConversationUsersGroupPutRequest request)
    {
        // The null check comes first because every later check reads fields of the request.
        if (request == null)
            throw new WorkBookServerException("request");
        if (request.GroupType <= 0)
            throw new WorkBookServerException("GroupType");
        if (request.GroupReferenceId <= 0)
            throw new WorkBookServerException("GroupReferenceId");
        if (request.ResourceId <= 0)
            throw new WorkBookServerException("ResourceId");


        // The group is found by its reference id and type, not by its own id.
        var group = await Db.SingleAsync<ConversationsGroupDTO>(x => x.GroupReferenceId == request.GroupReferenceId
                                                                  && x.GroupType == request.GroupType);

        if (group == null)
            throw MessageException(ConversationGroupDoesNotExist);


        var resource = await Db.SingleByIdAsync<Resource>(request.ResourceId);

        if (resource == null)
            throw MessageException(ResourceDoesNotExist);

        // Only resources of type 2 or 10 may subscribe.
        if (resource.TypeId != 2 && resource.TypeId != 10)
            throw new WorkBookServerException("Resource is not employee or contact.");

        var subscriberExp = Db.From<ConversationGroupSubscriber>()
                              .Where(x => x.ResourceId == resource.Id && x.GroupId == group.Id);

        // A second subscription of the same resource to the same group is refused; the message's
        // ¤T1¤ placeholder is replaced by the resource name.
        if (await ServiceStackHacks.ExistsAsync(Db, subscriberExp))
            throw new WorkBookMessageException(GetMessage(ConversationSubscriberExists)
                                                  .Replace("¤T1¤", resource.Name),
                                               ConversationSubscriberExists);

        var subscriber = new ConversationGroupSubscriber
                         {
                             GroupId    = group.Id,
                             ResourceId = resource.Id
                         };

        // The new row is reread by its identity so the caller receives it as stored.
        var newId = (int) await Db.InsertAsync(subscriber, true);
        return await Db.SingleByIdAsync<ConversationGroupSubscriber>(newId);
    }

    public async Task<bool> Delete(ConversationUsersGroupDeleteRequest request)
    {
        // Deletes by GroupId directly, unlike Put, which looks the group up by type and reference.
        // A missing subscription is reported as ConversationGroupDoesNotExist, and the same
        // expression then drives the delete.
        if (request.GroupId <= 0)
            throw new WorkBookServerException("GroupId");
        if (request.ResourceId <= 0)
            throw new WorkBookServerException("ResourceId");
        var subscriberExp = Db.From<ConversationGroupSubscriber>()
                              .Where(x => x.ResourceId == request.ResourceId && x.GroupId == request.GroupId);

        if (!await ServiceStackHacks.ExistsAsync(Db, subscriberExp))
            throw MessageException(ConversationGroupDoesNotExist);

        await Db.DeleteAsync(subscriberExp);
        return true;
    }


    /// <summary>
    /// Returns every conversation row without filtering; no field of the request is read.
    /// </summary>
    public async Task<List<ConversationDTO>> Get(ConversationsRequest request)
    {
        return await Db.SelectAsync<ConversationDTO>();
    }
}

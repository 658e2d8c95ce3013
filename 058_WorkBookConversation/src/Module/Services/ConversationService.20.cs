/*
 * Lists, assembles, creates and cleans conversations for the authenticated caller, using the
 * shared Db connection and the caller's UserAuthId throughout. The batch GetAsync turns references
 * into conversation ids, loads conversations, comments, attachments, links, references and tags in
 * separate set-based queries, then joins them in memory through dictionaries and lookups.
 * PutComment either hands off to a direct-comment path or creates or loads the conversation
 * resource, upserts the conversation row, sets up access and attachments for new items, creates
 * the comment, optionally fans out ConversationsResources rows, and finally updates unread
 * preferences. CleanConversations deletes comments, revokes access and then removes the
 * conversation reference rows, in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using SharedAPI.Constants;
using SignalRChat.ServiceInterface;
using WorkBook.Conversation.Module.Services;
// using WorkBook.ControlPanel.Module.ServiceInterface; (namespace held by no part)
// using WorkBook.Knowledge.Module.Services; (namespace held by no part)
// using WorkBook.Rest.Module.Services; (namespace held by no part)
// using WorkBook.Resources.Module.ServiceInterface; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Search.Module.ServiceInterface; (namespace held by no part)
// using WorkBook.ServiceInterface; (namespace held by no part)
// using WorkBook.ServiceInterface.Account; (namespace held by no part)
// using WorkBook.ServiceInterface.AI; (namespace held by no part)
// using WorkBook.ServiceInterface.Extensions; (namespace held by no part)
// using WorkBook.ServiceInterface.Helpers; (namespace held by no part)
// using WorkBook.ServiceInterface.LLMServices; (namespace held by no part)
// using WorkBook.ServiceInterface.Notifications; (namespace held by no part)
// using WorkBook.ServiceInterface.Requests.Api.Clipboard; (namespace held by no part)
// using WorkBook.ServiceModel.DTO.API; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.ServiceModel.DTO.Core; (namespace held by no part)
// using WorkBook.ServiceModel.DTO.Core.Helpers; (namespace held by no part)
// using WorkBook.ServiceModel.DTO.Export; (namespace held by no part)
// using WorkBook.ServiceModel.DTO.FileManagement; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.ServiceModel.DTO.Social; (namespace held by no part)
// using WorkBook.ServiceModel.DTO.Templates; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.ServiceModel.Requests.AI; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.ClipBoard; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.ControlPanel; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.ServiceModel.Requests.Core.AI; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.Core.Helpers; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.FileManagement; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.GIS; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.Knowledge; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.Notifications; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.Reporting; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.Resources; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.Rest; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.Search; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.Social; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.Templates; (namespace held by no part)
// using WorkBook.ServiceModel.Responses; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Types; (namespace held by no part)
using WorkBook.Utility;
using static WorkBook.Conversation.Module.Services.PatternConstants;

namespace WorkBook.Conversation.Module.Services;

[Authenticate]
public partial class ConversationService : WorkBookService
{
    /// <summary>
    /// Returns the caller's conversations from one raw SQL query. A row is kept only when the
    /// permission function reports View = 1 for this request id and user, and the caller's ACL role
    /// is not None. Extra conditions from _sqlByQueryString(request.SearchCriteria) are spliced
    /// inside the permission join condition. DISTINCT collapses the duplicate rows that the
    /// TeamMember and ACL joins can produce for one conversation.
    /// </summary>
    public async Task<List<ConversationsResource>> GetAsync(MyConversationsDTO request)
    {
        // Conversations is left-joined, so its columns can be null. The name then falls back
        // through COALESCE to the resource name. CommentCount counts only top-level comments
        // (ReplyToId IS NULL) that are not deleted.
        var sql = $@"SELECT DISTINCT con.ConversationResourceId, c.Subject, COALESCE(c.AccessRoleModifier, r.Name) as Name,
                    c.TeamId, team.Name, c.TagsJson, c.CreatedDate, con.ParentResourceId,
                    (SELECT COUNT(*) FROM ConversationsComments 
                     WHERE ConversationResourceId = con.ConversationResourceId 
                     AND ReplyToId IS NULL AND IsDeleted = 0) as CommentCount
                    FROM ConversationsResources con
                    LEFT OUTER JOIN Conversations c ON c.ConversationResourceId = con.ConversationResourceId
                    JOIN Resources r ON r.ResourceId = con.ConversationResourceId AND r.IsDeleted = 0
                    LEFT OUTER JOIN Teams team ON team.ResourceId = c.TeamId
                    LEFT OUTER JOIN TeamMember tm ON tm.TeamResourceId = c.TeamId
                    JOIN ResourceAclUser acluser ON acluser.ResourceId = con.ConversationResourceId 
                        AND acluser.ResourceRole != {(int)ResourceUserRole.None}
                    JOIN SCHEMA_3.func_GetResourcesWithUserPermissions() pset ON (pset.ResourceId = con.ConversationResourceId
                        AND pset.RequestId = {request.Id} AND pset.UserResourceId = {UserAuthId} AND pset.View = 1 
                        {_sqlByQueryString(request.SearchCriteria)}
                        AND pset.IsDeleted = 0)";

        // The query has no ORDER BY, so sorting happens in memory after the fetch, with the newest
        // CreatedDate first.
        return (await Db.SelectAsync<ConversationsResource>(sql)).OrderByDescending(x => x.CreatedDate).ToList();
    }

    // Method to get list of conversations for passed ids
    [Obsolete("Use CGetConversationFullByRefMultiRequest with ConversationFullByRefRequest instead")]
    public async Task<List<FullConversationDTOVisualization>> GetAsync(int id, int targetId, int targetTypeId)
    {
        // Builds the reference SQL for the caller and the given target and type, then passes it
        // along with the same ids to getConversationFullAsync.
        var sql = ConversationSqlByRef(UserAuthId, targetId, targetTypeId);
        return await getConversationFullAsync(id, targetId, targetTypeId, sql);
    }

    /// <summary>
    /// Batch overload: every lookup below is a single set-based query over all matched
    /// conversations, rather than one query per conversation.
    /// </summary>
    public async Task<List<FullConversationDTOVisualization>> GetAsync(ConversationFullByRefRequest[] requests)
    {
        // Resolves the requested references into conversation resource ids; these may include ids
        // that have no Conversations row.
        var references = await ConversationReferenceForRefsAsync(requests);

        // Keeps only ids that really have a Conversations row, distinct, so the later IN filters
        // work on a minimal set.
        var conversations = await Db.ColumnDistinctAsync<int>(Db.From<Conversation.Types.Conversation>()
            .Where(x => references.Contains(x.ConversationResourceId))
            .Select(x => x.ConversationResourceId));

        // Returns early on no matches, so none of the later IN queries run with an empty list.
        if (conversations.Count == 0)
            return new List<FullConversationDTOVisualization>();

        // The inner join to Resource drops conversations without a resource row. The left join to
        // Team leaves TeamName null when there is no team. The name prefers AccessRoleModifier
        // over the resource name, the same rule as the raw SQL listing.
        var conversationItems = await Db.SelectAsync<ConversationDTO>(Db.From<Conversation.Types.Conversation>()
            .Join<Resource>((c, r) => c.ConversationResourceId == r.ResourceId)
            .LeftJoin<Conversation.Types.Conversation, Team>((c, t) => c.TeamId == t.ResourceId)
            .Where(x => conversations.Contains(x.ConversationResourceId))
            .Select<Conversation.Types.Conversation, Resource, Team>((c, r, t) => new
            {
                ConversationResourceId = c.ConversationResourceId,
                Subject = c.Subject,
                Name = c.AccessRoleModifier ?? r.Name,
                TeamId = c.TeamId,
                TeamName = t.Name,
                TagsJson = c.TagsJson,
                CreatedDate = c.CreatedDate
            }));

        // Loads the comments of all matched conversations in one query, including unread
        // information, and passes the list of ids together with the flag true.
        var conversationComments = await Db.SelectAsync<ConversationCommentItemDTO>(ConversationCommentsListItemSqlWithUnread(conversations, true));

        // Indexes comments by id for MapToConversationCommentItem. ToDictionary throws if the
        // query returns the same comment id twice.
        var conversationCommentsLookup = conversationComments.ToDictionary(cc => cc.ConversationCommentsId);

        // Get the attachments for the comments
        var conversationCommentAttachments = await Db.SelectAsync<ConversationsCommentsAttachmentDTO>(
            Db.From<ConversationsCommentsAttachment>().Where(r =>
                    Sql.In(r.ConversationCommentsId, conversationComments.Select(cc => cc.ConversationCommentsId)))
               .Join<File>((a, f) => a.AttachmentResourceId == f.ResourceId)
               .Select<ConversationsCommentsAttachment, File>((a, f) => new
               {
                   a.ConversationsCommentsAttachmentId,
                   a.ConversationCommentsId,
                   a.AttachmentResourceId,
                   f.Name,
                   f.Description,
                   f.MimeType,
                   a.RenameAs
               }));

        // Get LinkTo resources
        var linkToRecords = await Db.SelectAsync<ConversationsCommentsLinksDTO>(
            Db.From<ConversationsCommentsLink>()
              .Where(l => Sql.In(l.ConversationCommentsId, conversationComments.Select(cc => cc.ConversationCommentsId)))
              .Select(l => new
              {
                  l.ConversationCommentsLinkId,
                  l.ConversationCommentsId,
                  l.LinkResourceId
              }));

        // Groups attachments per comment id. A lookup yields an empty sequence for comments that
        // have no attachments, so the mapper needs no null checks.
        var conversationCommentAttachmentLookup = conversationCommentAttachments
            .ToLookup(r => r.ConversationCommentsId);

        // The inner join to TeamMember keeps only references whose parent is a team the caller
        // belongs to. Active can be true only for Team-type references. For those, the subquery
        // finds the caller's TeamUsers row by a composite key, for example Team type, data source
        // id, user 12 and team 40 joined with colons. When no such row exists, COALESCE defaults
        // to Active.
        var conversationReferencesLookup = (await Db.SelectAsync<ConversationsResourceWithNameAndActive>(
            Db.From<ConversationsResource>()
                .Join<TeamMember>((r, tm) => r.ParentResourceId == tm.TeamResourceId && tm.MemberResourceId == UserAuthId)
                .Where(r => conversations.Contains(r.ConversationResourceId))
                .Select(r => new
                {
                    r.ConversationResourceId,
                    r.TargetResourceId,
                    r.ConversationResourceReferenceTypeId,
                    r.ParentResourceId,
                    Active = r.ConversationResourceReferenceTypeId == ConversationResourceReferenceTypes.Team &&
                             Sql.Custom($"COALESCE((Select tu.IsActive from TeamUsers tu join Conversations cv on cv.ConversationResourceId = ConversationsResources.ConversationResourceId where tu.TeamResourceId = cv.TeamId and tu.ResourceId = CONCAT('{ConversationResourceReferenceTypes.Team}:{DataSource.Id}:{UserAuthId}:', cv.TeamId)), {(int)TeamMemberStatus.Active}) = {(int)TeamMemberStatus.Active}")
                })
        )).ToLookup(r => r.ConversationResourceId);

        //Get tags attached to all the matched conversations.
        var conversationTags = await Db.SelectAsync<TagDTO>(
            Db.From<Core.CoreTag>()
            .Join<Tag>((core, tag) => core.TagResourceId == tag.ResourceId)
            .Select<Core.CoreTag, Tag>((core, tag) => new
            {
                tag.ResourceId,
                core.RefResourceId,
                tag.Name,
                tag.TagType
            })
            .Where(tag => Sql.In(tag.RefResourceId, conversations))
        );


        // One entry is produced per conversation item, in the order the item query returned them;
        // no sort is applied here.
        var result = new List<FullConversationDTOVisualization>();
        foreach (var conversation in conversationItems)
        {
            // Indexing a lookup with an absent key gives an empty sequence, so a conversation with
            // no visible references gets an empty reference list.
            var conversationRefsForConversation =
                conversationReferencesLookup[conversation.ConversationResourceId].ToList();

            // Tags and comments are picked for each conversation by a linear scan of the shared
            // lists. Each comment is mapped with the id dictionary, the attachment lookup and the
            // full list of link records.
            result.Add(new FullConversationDTOVisualization()
            {
                ConversationResourceId = conversation.ConversationResourceId,
                Subject = conversation.Subject,
                Name = conversation.Name,
                TeamId = conversation.TeamId,
                TeamName = conversation.TeamName,
                TagsJson = conversation.TagsJson,
                CreatedDate = conversation.CreatedDate,
                Tags = conversationTags.Where(tag => tag.RefResourceId == conversation.ConversationResourceId).ToList(),
                ConversationReferences = conversationRefsForConversation.Select(r =>
                    new ConversationReferenceDTO()
                    {
                        ConversationResourceId = conversation.ConversationResourceId,
                        TargetResourceId = r.TargetResourceId,
                        ConversationResourceReferenceTypeId = r.ConversationResourceReferenceTypeId,
                        Active = r.Active
                    }).ToList(),
                Comments = conversationComments.Where(c => c.ConversationResourceId == conversation.ConversationResourceId)
                    .Select(ccItem => MapToConversationCommentItem(ccItem, conversationCommentsLookup,
                        conversationCommentAttachmentLookup, linkToRecords))
                    .ToList()
            });
        }
        // The list can be empty but never null.
        return result;
    }

    /// <summary>
    /// Creates a conversation with its first comment, or adds a comment to an existing one. The
    /// three flags start false and may be switched on below for special cases. The method returns
    /// the created comment ids.
    /// </summary>
    public async Task<ConversationsCommentsDTO> PutComment(PutConversationCommentRequest request, bool ignoreAccess = false,
        bool ignoreResourceMentions = false, bool currentUserMarkUnread = false)
    {
        // When direct recipients are given, the whole request is handled by the direct-comment
        // path and none of the code below runs.
        if (!request.ToUserIds.IsEmpty())
        {
            var ccIds = await _storeResourceCommentOrUpdateCommentAsync(request);
            return ccIds;
        }
        var convRef = request.Reference;
        // A missing or zero target (GetValueOrDefault gives 0 for null) defaults to the caller, so
        // the conversation is addressed to the caller's own resource.
        if (convRef.TargetResourceId.GetValueOrDefault() == 0) // MES-2277 Add a default TargetResourceId of self if it is blank
            convRef.TargetResourceId = UserAuthId;

        // The initial share-point flag comes from Public scope; for new items it is recomputed
        // later from the resource type.
        var sharePoints = request.Scope == Scope.Public;

        int? userResourceId = null;
        int accessRole;
        // For non-public scope, userResourceId is set only when CreatedBy matches an existing
        // user. It later seeds the set of fan-out rows on the INIT2 data source.
        if (!sharePoints && await Db.ExistsAsync<User>(x => x.ResourceId == request.CreatedBy))
            userResourceId = request.CreatedBy;

        // This branch runs for an existing id or when no public token is given. A request with no
        // positive id but with a public token skips it and reaches the HttpError at the end.
        if (request.Id.GetValueOrDefault() > 0 || string.IsNullOrEmpty(request.PublicToken))
        {
            var resource = new Resource();
            string publicToken = null;
            var newItem = false;
            var currentAccessRole = ResourceUserRole.ViewAccess;
            ConversationResourceListing list = null;

            var sqlConvRef = ConversationSqlByRef(UserAuthId, convRef.TargetResourceId.GetValueOrDefault(),
                (int)convRef.ConversationResourceReferenceTypeId);

            // A missing or zero id means a new conversation resource has to be created.
            if (request.Id.GetValueOrDefault() == 0)
            {
                List<User> originalUserList = null;
                ToTagDTOList originalTagsList = null;
                // Without a name, one is generated from the current time plus the target and type,
                // for example ending in "Ref:42/3" for target 42 and type 3.
                var newResourceRequest = new NewResourceRequest()
                {
                    UserId = UserAuthId,
                    ResourceType = ResourceTypes.Conversation,
                    Name = !string.IsNullOrWhiteSpace(request.Name)
                        ? request.Name
                        : $"Conversation {DateTime.Now} Ref:{convRef.TargetResourceId}/{convRef.ConversationResourceReferenceTypeId}",
                    Description = request.Description,
                };
                // To-everyone conversations add every non-deleted user as Viewer, and the
                // request's own invitee list is not applied in this case.
                if (request.ToEveryone == true)
                {
                    // Loads all non-deleted users, passing ResourceId as the second argument.
                    var otherUsers = await Db.LoadSelectAsync<User>(x => x.IsDeleted == false, x => x.ResourceId);
                    foreach (var otherUser in otherUsers)
                    {
                        convRef.InviteeAccessList.Add(
                            new KeyValuePair<int, int>(otherUser.ResourceId, (int)SharePointsAccessRoles.Viewer));
                    }
                }
                else
                {
                    if (request.InviteeAccessList != null)
                    {
                        // The request's invitee list replaces whatever the reference already
                        // carried instead of being merged with it.
                        convRef.InviteeAccessList.Clear();
                        foreach (var invitee in request.InviteeAccessList)
                            convRef.InviteeAccessList.Add(
                                new KeyValuePair<int, int>(invitee.UserId, invitee.SharePointsAccessRoleId));
                    }

                    // Recipients are matched on User.Id but added by ResourceId as Viewers. They
                    // are appended after the clear above, so both sources end up in the list, and
                    // a user present in both appears twice.
                    if (request.ResourceComments?.ToUserIds != null)
                    {
                        var invitees = await this.Db.SelectAsync<User>(x =>
                            Sql.In(x.Id, request.ResourceComments.ToUserIds));

                        foreach (var invitee in invitees)
                            convRef.InviteeAccessList.Add(
                                new KeyValuePair<int, int>(invitee.ResourceId, (int)SharePointsAccessRoles.Viewer));
                    }

                    if (request.PermissionsApplyToJoin == true)
                    {
                        // Only when the request asks for it is the initiating permission set
                        // resolved from the reference.
                        newResourceRequest.InitiatingPermissionSet =
                            await ResourcePermissionsService.ResolveApplyToJoinResourcesAsync(convRef);
                    }

                    // Loads the invitee users by ResourceId so they can be serialized into the
                    // resource JSON below.
                    if (request.InviteeAccessList != null)
                        originalUserList =
                            await this.Db.SelectAsync<User>(u =>
                                Sql.In(u.ResourceId, request.InviteeAccessList.Select(i => i.UserId)));

                    if (request.Tags != null)
                        originalTagsList = request.Tags;
                }

                // Create a new resource if resource is unpublished or new 
                AddApplyToActionRolesFromInviteeAccessList(ref newResourceRequest, convRef);

                // If the target is still not positive, the caller becomes the target again before
                // the parent references are built.
                convRef.TargetResourceId = convRef.TargetResourceId.GetValueOrDefault() > 0
                    ? convRef.TargetResourceId
                    : UserAuthId;

                // The parent resources are the reference's own parents followed by the target as
                // the last entry.
                request.Api.ParentResources = new List<TargetRefDTO>(convRef.ParentRef())
                {
                    new TargetRefDTO(convRef.TargetResourceId.GetValueOrDefault(),
                        convRef.ConversationResourceReferenceTypeId)
                };
                // A self-addressed conversation accepts only AllAccess. For any other target, any
                // of the View, Edit, Manage or All access bits is enough.
                request.Api.ResourceRoleFilter = convRef.TargetResourceId == UserAuthId
                    ? ResourceUserRole.AllAccess
                    : ResourceUserRole.ViewAccess | ResourceUserRole.EditAccess |
                      ResourceUserRole.ManageAccess | ResourceUserRole.AllAccess;

                // Resource JSON is written only when both invitees and tags were supplied; both
                // are set only outside the to-everyone case.
                if (originalUserList != null && originalTagsList != null)
                    request.Api.ResourceJson = ToRecordJSON(new List<User>(originalUserList), originalTagsList!);

                // Creates the conversation resource with the flag true; the created resource comes
                // back as AnyResource.
                var res = await CreateResourceAsync(newResourceRequest, true);
                resource = res.AnyResource;
                // The stored creator is taken from the request, not from the authenticated caller.
                resource.CreatedBy = request.CreatedBy;

                // These marker comment texts switch off mention processing for the new
                // conversation.
                if (request.Comment == "**USER MENTIONED**" || request.Comment == StaticText.ResourceCreatedComment)
                    ignoreResourceMentions = true;

                // A "Share Point Target" description bypasses the access checks. It also marks the
                // item unread for the current user when the item is hidden from the feed, and
                // skips mention processing when a file is attached.
                if (request.Description == "Share Point Target")
                {
                    ignoreAccess = true;
                    if (request.HiddenFromFeed)
                        currentUserMarkUnread = true;
                    if (request.AddFileAttachment != null)
                        ignoreResourceMentions = true;
                }

                // Recomputed from the resource type after
                // AddApplyToActionRolesFromInviteeAccessList received the request by ref. This
                // replaces the Scope-based value from above.
                sharePoints = newResourceRequest.ResourceType == ResourceTypes.SharePointsChat;

                // Marks the item as new so that access setup, attachments, links and unread
                // preferences run for it further down.
                newItem = true;
            }
            else
            {
                // Get existing resource when editing an existing conversation
                resource = await ResolveResourceAsync(new ResourceRequest()
                {
                    UserId = UserAuthId,
                    ResourceId = request.Id.GetValueOrDefault(),
                    ParentResourceId = -1,
                    ResourceRoleFilter = ResourceUserRole.ManageAccess,
                    ResourceJson = string.Empty,
                    ResourceType = ResourceTypes.Conversation,
                    RequestIPAddress = string.Empty
                });

                // Editing needs ManageAccess on the resource. A fresh listing then collects the id
                // and the public flag.
                list ??= new ConversationResourceListing();
                // Resolves the caller's role on the reference target, passing the local
                // publicToken.
                accessRole = await GetResourceRoleByTargetId(convRef, publicToken);

                // Without a role, editing is refused, unless the request marks the conversation
                // public.
                if (!request.ToPublic.GetValueOrDefault() && accessRole == ResourceUserRole.NotSetId)
                    throw HttpError.Unauthorized("Conversation");

                // The integer role is cast straight to the role enum for the listing built below.
                currentAccessRole = (ResourceUserRole)accessRole;
                list.ResourceId = request.Id.GetValueOrDefault();

                // The listing becomes public if it already was or if the request asks for it.
                list.Public = list.Public.GetValueOrDefault() || request.ToPublic.GetValueOrDefault();
            }

            // Creates or updates the conversation row and returns its id. An empty public token is
            // stored as a null PublicBoardId.
            var convId = await ConversationUpsert(new UpsertConversationRequest()
            {
                ConversationResourceId = resource.ResourceId,
                Subject = request.Name,
                CreatedDateTime = request.CreatedAt,
                CreatedBy = request.CreatedBy,
                Tags = request.Tags,
                Comment = request.Comment,
                ReplyToId = request.ReplyToId,
                Reference = convRef,
                Scope = request.Scope,
                PublicBoardId = string.IsNullOrEmpty(request.PublicToken) ? null : request.PublicToken,
                ParentSpaceResourceId = request.ParentSpaceResourceId // For Public Conversation
            });

            // From here on, request.Id holds the conversation id, so every later use of request.Id
            // refers to the upserted conversation.
            request.Id = convId;

            // Access rows, attachments and resource links are set up only for newly created
            // conversations.
            if (newItem)
            {
                IEnumerable<KeyValuePair<int, int>>
                    originalInviteeAccessList = null; // Use access role IDs from resource ACL for public

                // For public-role resources, the ACL rows of the new conversation are read as
                // key/value pairs (resource id to access role) and handed to the public access
                // setup. For other resources the value stays null.
                if (resource.AccessMask == ResourceUserRole.PublicRole)
                    originalInviteeAccessList = await Db.KeyValuePairsAsync<int, int>(Db
                        .From<ResourceAclUser>()
                        .Where(x => x.ResourceId == convId.GetValueOrDefault())
                        .Select(x => new { x.ResourceId, Value = x.AccessRole }));

                // Links the origin resource to every non-deleted ACL resource with a positive
                // access role, except the origin itself. The NOT IN clause skips resources that
                // already have a row for this target, so repeating the call adds no duplicates.
                if (request.ToEveryone == true)
                    await Db.ExecuteSqlAsync(
                        $"Insert into ConversationsResources (ConversationResourceId, TargetResourceId, ParentResourceId, ConversationResourceReferenceTypeId) Select Distinct ResourceId, {convRef.Origin.ResourceId}, {convRef.Origin.ResourceId}, '{convRef.Origin.ResourceReferenceTypeId}' from ResourceAclUser where AccessRole > 0 and ResourceId != {convRef.Origin.ResourceId} and ResourceId IN (Select ResourceId from Resources where IsDeleted = 0) and ResourceId NOT IN (select ConversationResourceId from ConversationsResources where TargetResourceId = {convRef.Origin.ResourceId})");

                // A public board id or a positive parent space marks a public conversation.
                if (request.PublicBoardId?.Length > 0 ||
                    request.ParentSpaceResourceId.GetValueOrDefault() > 0) // Public Conversation
                {
                    // With a board id such as "57:abc", the part before the first colon becomes
                    // the target (57). Otherwise the current target is kept.
                    convRef.TargetResourceId =
                        !string.IsNullOrEmpty(request.PublicBoardId) && request.PublicBoardId.Contains(":")
                            ? request.PublicBoardId.SplitOnFirst(":")[0].ConvertTo(typeof(int)).ToInteger()
                            : convRef.TargetResourceId.GetValueOrDefault();

                    // Sets up public or share-point access first and then creates the direct
                    // message for the same conversation.
                    await createPublicOrSharePointMessageResourceAccessAsync(convId.GetValueOrDefault(), sharePoints,
                        ignoreAccess, ignoreResourceMentions, currentUserMarkUnread, convRef.TargetResourceId,
                        originalInviteeAccessList);
                    await _createUserDirectMessageAsync(request, convId.GetValueOrDefault());
                }
                else
                {
                    // Process the resource access list if the conversation is private 
                    if (!request.ToPublic.GetValueOrDefault() && !request.ToEveryone.GetValueOrDefault())
                        await _insertIntoConversationsResourcesAsync(request, convId.GetValueOrDefault(), sharePoints,
                            ignoreAccess, ignoreResourceMentions, currentUserMarkUnread, convRef);
                }

                // The attachment request is pointed at the new conversation whenever files or
                // links were supplied. It is processed on the next line in either case.
                if (request.AddFileAttachment != null && request.AddFileAttachment.IsNotEmpty())
                    request.AttachFilesToExistingResourceRequest.ResourceId = convId;

                if (request.LinkToResource != null && request.LinkToResource.Any())
                    request.AttachFilesToExistingResourceRequest.ResourceId = convId;

                await _createFileObjectAttachmentAsync(request.AttachFilesToExistingResourceRequest);

                // Creates bidirectional association links from the conversation to each requested
                // resource, with duplicates disallowed; an empty list is sent when there are none.
                var createResourceLinkRequest = new CreateResourceLinkRequest()
                {
                    UserId = request.CreatedBy,
                    FromResource = convId,
                    ToResources = request.LinkToResource?.ToList() ?? [],
                    Direction = (int)ResourceLinkDirection.Bi,
                    LinkTypeId = (int)ResourceLinkTypes.Association,
                    Description = "",
                    AllowDuplicates = false,
                    RequestIPAddress = request.RequestIPAddress
                };

                await CreateResourceLink(createResourceLinkRequest);
            }

            // Rebuilds the listing for the comment request. Public is carried over from the edit
            // branch and is null for new items. PublicConversation is true when ToPublic or a
            // token is set, and null otherwise.
            list = new ConversationResourceListing()
            {
                AccessRole = currentAccessRole,
                ParentResourceId = null,
                Public = list?.Public,
                PublicConversation =
                    list?.PublicConversation ?? (request.ToPublic.GetValueOrDefault() || !string.IsNullOrEmpty(publicToken) ? true : (bool?)null),
                PublicToken = request.PublicToken ?? publicToken ?? null,
                ResourceId = request.Id.GetValueOrDefault(),
                ResourceReferenceId = convId.GetValueOrDefault()
            };

            // Files are attached to the conversation itself only for top-level comments (reply id
            // missing or zero).
            if (request.ReplyToId.GetValueOrDefault() == 0)
            {
                if (request.AddFileAttachment != null)
                    await ProcessCreateFileObjectAttachment(new() { AttachmentIds = request.AddFileAttachment, ResourceId = convId.GetValueOrDefault() });
            }

            // Access descriptors are copied, or left empty when none are given. Without parent
            // resources, the single parent is the target, or the conversation id when no target is
            // set.
            var resourceCommentRequest = new ResourceCommentRequest
            {
                ActionContext = request.ActionContext,
                Api = new ResourceCommentApiRequest
                {
                    Access =
                        request.Api?.Access?.IsEmpty() ?? true
                            ? new List<ApiAccessDescriptor>()
                            : new List<ApiAccessDescriptor>(request.Api.Access),
                    ParentResources = request.Api?.ParentResources?.IsEmpty() ?? true
                        ? new List<TargetRefDTO>
                        {
                            new(convRef!.TargetResourceId ?? convId,
                                convRef!.ConversationResourceReferenceTypeId)
                        }
                        : new List<TargetRefDTO>(request.Api.ParentResources)
                },

                ConversationsResource = list,
                ModifiedTime = request.CreatedAt ?? SystemAuditFields.CreationTime(),
                RequestIPAddress = request.RequestIPAddress,
                ResourceComments = new ResourceCommentDTO
                {
                    HiddenFromFeed = request.HiddenFromFeed,
                    ResourceCommentId = request.ResourceCommentId.GetValueOrDefault(),
                    Message = request.Comment,
                    Metadata = request.Metadata
                }
            };

            // Attachment ids are merged into the comment metadata. The dictionary is turned into
            // Metadata and back, so the other metadata entries survive.
            if (request.AttachFilesToExistingResourceRequest.AttachmentIds.IsNotEmpty())
            {
                var metadata = resourceCommentRequest.ResourceComments.Metadata?.FromDictionaryObject<Metadata>() ?? new Metadata();
                metadata.AttachmentIds = [.. request.AttachFilesToExistingResourceRequest.AttachmentIds];
                resourceCommentRequest.ResourceComments.Metadata = metadata.ToDictionaryObject();
            }

            // To-everyone comments replace the whole metadata with a single ActionContext entry,
            // so entries set just above are not kept.
            if (request.ActionContext == ConversationActionContext.ToEveryone)
                resourceCommentRequest.ResourceComments.Metadata = new Dictionary<string, object> { { "ActionContext", ConversationActionContext.ToEveryone } };

            // This method call will also create the resources ACL if the conversation resource is new
            var ccids = await CreateNewComment(resourceCommentRequest, ignoreAccess, ignoreResourceMentions, request.Id.GetValueOrDefault());

            // On the INIT2 data source, each comment is also fanned out into
            // ConversationsResources rows for every recipient gathered below.
            if (this._dataSource.Id == DataSources.INIT2.Id)
            {
                // 1) Get your list of “ccids” we want to track
                var ccidList = ccids.Select(x => x.ConversationCommentsId).ToList();

                // 2) In one query, get who created each comment
                //    We can do a SelectAsync<ConversationComment> and pull out the “CreatedBy”.
                var commentCreators = await Db.SelectAsync<ConversationComment>(comment =>
                    Sql.In(comment.ConversationCommentsId, ccidList));

                // Build a quick lookup: “ConversationCommentsId → CreatedByUserId”
                var lookupCreatedBy = commentCreators.ToDictionary(
                    c => c.ConversationCommentsId,
                    c => c.CreatedBy
                );

                // The recipient set starts with the validated creator, if there is one; being a
                // HashSet, it drops repeated user ids.
                var conversationResourceIdsToInsert = userResourceId.HasValue ? new HashSet<int> { userResourceId.Value } : new HashSet<int>();

                // For public listings, recipients are the users with view access below the origin,
                // filtered by the public token and the parent space.
                if (list.Public == true)
                {
                    var conv = await Db.SingleAsync<Core.Types.Conversation>(x => x.ConversationResourceId == convId);
                    var user = await Db.SingleAsync<User>(x => x.ResourceId == request.CreatedBy);

                    var selectingClause = "";
                    var publicToken1 = request.PublicToken.SplitOnFirst(":");
                    var publicToken2 = request.PublicToken.SplitOnFirst("|");

                    // A token with a colon splits into two parts and limits the ACL rows to access
                    // roles above 0 and up to Viewer. A positive parent space adds a condition on
                    // that resource id.
                    if (publicToken1.Length == 2)
                        selectingClause =
                            $"And acl.ResourceId In (Select Distinct ResourceId from ResourceAclUser Where AccessRole > 0 and AccessRole <= ({(int)SharePointsAccessRoles.Viewer}))";

                    if (request.ParentSpaceResourceId.GetValueOrDefault() > 0)
                        selectingClause += $"And acl.ResourceId = {request.ParentSpaceResourceId}";

                    // MES-6731 - Only apply restriction to Timestamp for ResourceId referenced in Share Link
                    if (publicToken2.Length == 3)
                        selectingClause += $"Or (acl.ResourceId = {user.ResourceId} And acl.Timestamp <= '{conv.CreatedDate}')";

                    // Selects distinct users related to the origin root towards the parent who
                    // hold view access through an ACL row, excluding the caller.
                    var items = await Db.SelectAsync<int>($@"Select Distinct rr.UserResourceId From v_ResourceRelationshipExpandedHierarchy rr
	                    Join v_ResourceRelationshipExpandedHierarchy rrr ON rr.UserResourceId = rrr.UserResourceId And (rrr.ResourceRoleStatus & {(int)ResourceUserRole.ViewAccess}) = {(int)ResourceUserRole.ViewAccess}
                        Join ResourceAclUser acl ON acl.ResourceId = rrr.ResourceId And acl.ResourceRole = {(int)ResourceUserRole.ViewAccess} And (acl.AccessRole IS NULL OR acl.AccessRole > 0)
                        Where rr.Direction = {(int)ResourceRelationshipDirection.TowardsParent}
	                    And rr.RootResourceId = {convRef.Origin.ResourceId}
                        And rr.ResourceRoleStatus > 0 And rr.UserResourceId != {UserAuthId} {selectingClause}");

                    // On the INIT data source, each user is kept only if they have board access
                    // (app targets) or document access (other targets). The checks run one after
                    // another. Other data sources keep every user.
                    foreach (int item in items.Distinct())
                    {
                        if (_isInitDataSource)
                        {
                            var target = list.PublicConversationTarget == PublicConversationTargets.App
                                ? hasBoardAccess(item)
                                : hasDocumentAccessAsync(item);

                            if (await target)
                                conversationResourceIdsToInsert.Add(item);
                        }
                        else
                        {
                            conversationResourceIdsToInsert.Add(item);
                        }
                    }
                }

                // To-everyone comments add every user with a positive, non-deleted role status on
                // the target, except the creator.
                if (request.ActionContext == ConversationActionContext.ToEveryone)
                {
                    // MES-11210 need to change to gather conversation resource ids directly from the IODResourcePermissions
                    var allUserIds = await Db.SelectAsync<int>(
                        Db.From<IODResourcePermission>()
                            .Where(perm => perm.ResourceId == convRef!.TargetResourceId)
                            .Where(perm => perm.ResourceRoleStatus > 0)
                            .Where(perm => !perm.IsDeleted)
                            .Where(perm => perm.UserResourceId != request.CreatedBy)
                            .Select(perm => perm.UserResourceId)
                    );

                    foreach (var item in allUserIds)
                    {
                        conversationResourceIdsToInsert.Add(item);
                    }
                }

                // Users that already have a row for the target as parent are skipped, and so is
                // the target itself. Each remaining user gets one row per comment, paired with
                // that comment's creator. For example, users {5, 9} and comment 100 created by
                // user 3 give "(5, 3), (9, 3)". The existence check runs synchronously once per
                // user, and a comment id missing from lookupCreatedBy throws.
                if (conversationResourceIdsToInsert.Count > 0)
                {
                    // 3) Build a multi–row INSERT statement with TWO columns:
                    // (ConversationResourceId, ConversationComment_ConversationResourceId)
                    // Make sure the resourceId isn't already in the conversation list.
                    var valuesClause = string.Join(", ",
                        conversationResourceIdsToInsert
                            .Where(userId => !Db.Exists<ConversationsResource>(x => x.ConversationResourceId == convRef.TargetResourceId && x.ParentResourceId == userId))
                            .Where(resourceId => resourceId != convRef.TargetResourceId)
                            .SelectMany(resourceId =>
                                ccidList.Select(ccid => $"({resourceId}, {lookupCreatedBy[ccid]})")
                            )
                    );

                    // The filters can remove every user, which leaves an empty clause and means no
                    // insert is run.
                    if (valuesClause.Length > 0)
                    {
                        var insertSql = "INSERT INTO ConversationsResources " +
                                        "(ConversationResourceId, ConversationComment_ConversationResourceId) " +
                                        $"VALUES {valuesClause};";

                        // 4) Execute the insert
                        await Db.ExecuteSqlAsync(insertSql);
                    }
                }
            }

            // The request's hidden flag is honored for non-public conversations and for replies.
            // Otherwise the item is hidden only when the target is an inactive member of the team
            // found below.
            var hiddenFromFeed = false;
            if (request.HiddenFromFeed && (!request.ToPublic.GetValueOrDefault() || request.ReplyToId.GetValueOrDefault() > 0))
            {
                hiddenFromFeed = true;
            }
            else
            {
                // Looks up the team by the TeamUsers composite key built from the Team type, the
                // Workbook data source id, the target and the origin.
                var teamId = await Db.ScalarAsync<int?>(@$"Select TeamResourceId from TeamUsers 
                        where ResourceId = '{ConversationResourceReferenceTypes.Team}:{DataSources.Workbook.Id}:{request!.Reference!.TargetResourceId}:{request.Reference.Origin!.ResourceId}'");

                if (teamId != null)
                {
                    var teamMemberStatus = await Db.ScalarAsync<int?>(@$"SELECT MemberStatus
                    FROM SCHEMA_3.v_ResourceRelationshipGroupings 
                    WHERE TeamResourceId = {teamId}  AND MemberResourceId = {request.Reference.TargetResourceId} AND (IsDeleted IS NULL OR IsDeleted = 0)");

                    // Only an explicit Inactive status hides the item. A missing status or any
                    // other status leaves it visible.
                    if (teamMemberStatus != null && teamMemberStatus == (int)TeamMemberStatus.Inactive)
                        hiddenFromFeed = true;
                }
            }

            // In the future this might change to "always reset" when updating... like a forum. Dont remove this unless you think that through.
            if ((newItem && !hiddenFromFeed) || request.ActionContext == ConversationActionContext.ToEveryone)
            {
                // MES-6062: Setting unread must be privileged, to avoid users rewriting DM.
                // MES-7176: Just DMs should be privileged, meaning when not to everyone or self
                if (request.ActionContext == ConversationActionContext.ToEveryone ||
                    (request.Reference?.TargetResourceId != request.CreatedBy && request.Reference?.TargetResourceId != request.Reference?.Origin?.ResourceId))
                {
                    // Everywhere else
                    using (PrivilegedService())
                    {
                        // Runs the preference update inside the privileged scope, which ends when
                        // the using block disposes it.
                        await _updateDatasourceResourcePreferencesAsync(request, convId.GetValueOrDefault());
                    }
                }
                else
                {
                    // For direct messages
                    await _updateDatasourceResourcePreferencesAsync(request, convId.GetValueOrDefault());
                }
            }

            // Returns the comment ids produced by CreateNewComment.
            return ccids;
        }

        // Reached only when the request has no positive id but carries a public token.
        throw new HttpError(
            $"Could not create new conversation");
    }

    // Cleans the Conversations matching provided ids
    public async Task<bool> CleanConversations(CleanConversationsRequest request)
    {
        // A null or empty id list does nothing, and the method still returns true.
        if (request.ConversationResourceIds != null && request.ConversationResourceIds.Count > 0)
        {
            // A HashSet removes repeated comment ids before they are deleted.
            var commentIdList = new HashSet<int>(await Db.SelectAsync<int>(Db.From<ConversationsComment>()
                .Where(x => Sql.In(x.ConversationResourceId, request.ConversationResourceIds))
                .Select(x => x.ConversationCommentsId)));

            // Comments are deleted before access is revoked and before the reference rows are
            // removed.
            if (commentIdList.Count > 0)
                await DeleteCommentsAsync(new List<int>(commentIdList));

            // Collects the distinct reference rows whose parent is one of the conversations being
            // cleaned, keeping only the id and reference type.
            var resources = await this.Db.SelectAsync<ConversationsResource>(Db.From<ConversationsResource>()
                .Where(x => Sql.In(x.ParentResourceId, request.ConversationResourceIds))
                    .ClearSelect()
                    .Select(x => new { x.ConversationResourceId, x.ConversationResourceReferenceTypeId })
                    .Distinct());

            // Splits the rows by reference type: non-AI references have all access revoked, while
            // AI message references are handled separately below.
            var refToTargetResourceIds = resources
                .Where(x => x.ConversationResourceReferenceTypeId != ConversationResourceReferenceTypes.AIMessage)
                .Select(x => x.ConversationResourceId);

            var aiTargetResourceIds = resources
                .Where(x => x.ConversationResourceReferenceTypeId == ConversationResourceReferenceTypes.AIMessage)
                .Select(x => x.ConversationResourceId);

            // Conversations with references to other resources must have permissions/access immediately revoked
            await RevokeAccessForResourcesReferences(refToTargetResourceIds, x => x.View = (int)ResourceUserRole.NoAccess, _ => true);

            // AI Chats, however, are unique - AI responses have references to them as their target resource, so they should only have
            // The appropriate user revoked access. The access will remain in place for any AI response
            await RevokeAccessForResourcesReferences(aiTargetResourceIds, x => x.View = (int)ResourceUserRole.NoAccess, x =>
                x.ConversationResourceReferenceTypeId == ConversationResourceReferenceTypes.AIMessage);

            // Warning: get cascading deletions on the ResourceUserAccessPermssions bits from the ResourcesForUserFn with this one
            await this.Db.DeleteByIdsAsync<ConversationsResource>(request.ConversationResourceIds);
        }
        // Always returns true; failures surface only as exceptions.
        return true;
    }

    /// <summary>
    /// Looks up the system variable value through a GET and throws its description as a
    /// WorkBookMessage, so the method never completes normally.
    /// </summary>
    private async Task ThrowSystemVariableMessageAsync(int sysvar836)
    {
        var systemVariable = await ResolveAsync<wbEnum>(new WBEnumSingleRequest
        {
            Id = WBEnumsEnum.SystemVariable,
            Value = sysvar836
        }, "get");

        throw new WorkBookMessageException((WorkBookMessage)systemVariable.Description);
    }

    /// <summary>
    /// Always throws. The message says the reference type is not supported and names it by its enum
    /// description.
    /// </summary>
    private async Task ThrowReferenceTypeNotSupportedAsync(int referenceType)
    {
        var referenceTypeEnum = await ResolveAsync<wbEnum>(new WBEnumSingleRequest
        {
            Id = WBEnumsEnum.ConversationResourceReferenceType,
            Value = referenceType
        }, "GET");

        // The first "¤T1¤" placeholder in the message template is replaced with the reference
        // type's description.
        throw new WorkBookMessageException(
            GetMessage(MessageEnum.ConversationReferenceTypeNotSupported).ReplaceFirst("¤T1¤", referenceTypeEnum.Description),
            MessageEnum.ConversationReferenceTypeNotSupported);
    }
}

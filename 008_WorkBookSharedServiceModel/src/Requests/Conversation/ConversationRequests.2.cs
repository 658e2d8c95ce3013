/*
 * Declares the ServiceStack request messages for the conversation API: links and visibility on
 * comments, read state and subscriptions, looking up and updating conversations, and conversation
 * membership. Each class only carries data. Its Route attributes map an HTTP path and verbs onto
 * it, and placeholders in braces bind to properties of the same name, while the other properties
 * are filled from the query string or body. The IReturn or IReturnVoid marker tells typed clients
 * what response to expect from the service that handles the message. The classes restricted to
 * InProcess access have no route and can only be dispatched inside the host, not over HTTP.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    #region Comments

    /// <summary>
    /// A PUT to this path binds ConversationId and CommentId from the URL and Title and URL from
    /// the request body. The typed response is a ConversationsCommentsLinksDTO rather than a
    /// success flag.
    /// </summary>
    [Api("Add a link to a comment.")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}/link", "PUT")]
    public class ConversationCommentAddLinkRequest : IReturn<ConversationsCommentsLinksDTO>
    {
        /// <summary>
        /// ApiMember attributes only feed the generated API metadata, so IsRequired does not by
        /// itself reject a request. Path values are always present anyway, because the route cannot
        /// match without the segment.
        /// </summary>
        [ApiMember(Name = "ConversationId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation to which to add the link.")]
        public int ConversationId { get; set; }

        [ApiMember(Name = "CommentId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the comment with which the link will be attached.")]
        public int CommentId { get; set; }

        /// <summary>
        /// Title and URL are the only properties here that are not bound from the path. Title stays
        /// null when the body leaves it out.
        /// </summary>
        [ApiMember(Name = "Title", ParameterType = "body", DataType = "Integer", IsRequired = false, Description = "Title of the link. If none provided, it defaults to the URL.")]
        public string Title { get; set; }

        [ApiMember(Name = "URL", ParameterType = "body", DataType = "Integer", IsRequired = true, Description = "URL of the link.")]
        public string URL { get; set; }
    }

    /// <summary>
    /// DELETE addresses the link by all three ids in the path. Each is a non-nullable int, so a
    /// non-numeric segment fails to bind.
    /// </summary>
    [Api("Remove a link from a comment.")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}/link/{LinkId}", "DELETE")]
    public class ConversationCommentDeleteLinkRequest : IReturn<bool>
    {
        [ApiMember(Name = "ConversationId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation in which the link belongs.")]
        public int ConversationId { get; set; }

        [ApiMember(Name = "CommentId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the comment to which the link is attached.")]
        public int CommentId { get; set; }

        [ApiMember(Name = "LinkId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the link.")]
        public int LinkId { get; set; }
    }

    /// <summary>
    /// Hide and show are two separate POST endpoints on the same comment path, so the request
    /// itself names the end state instead of carrying a flag.
    /// </summary>
    [Api("Hide a comment so it's invisible to portal users.")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}/hide", "POST")]
    public class ConversationCommentHideRequest : IReturn<bool>
    {
        [ApiMember(Name = "ConversationId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation in which the comment belongs.")]
        public int ConversationId { get; set; }

        [ApiMember(Name = "CommentId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the comment to hide.")]
        public int CommentId { get; set; }
    }

    [Api("Show a comment so it's no longer hidden from portal users.")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}/show", "POST")]
    public class ConversationCommentShowRequest : IReturn<bool>
    {
        [ApiMember(Name = "ConversationId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation in which the comment belongs.")]
        public int ConversationId { get; set; }

        [ApiMember(Name = "CommentId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the comment to show.")]
        public int CommentId { get; set; }
    }

    /// <summary>
    /// DELETE on this path targets the whole comment. The link routes above extend the same path
    /// with /link and /link/{LinkId}.
    /// </summary>
    [Api("Delete a comment from a conversation; only works on the latest comment and only if it's made by you.")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}", "DELETE")]
    public class DeleteConversationCommentRequest : IReturn<bool>
    {
        [ApiMember(Name = "ConversationId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation in which the comment belongs.")]
        public int ConversationId { get; set; }

        [ApiMember(Name = "CommentId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the comment to delete.")]
        public int CommentId { get; set; }

        /// <summary>
        /// This is nullable so the handler can tell an omitted flag (null) from an explicit false.
        /// ServiceStack also fills it from the query string, e.g. ?DeleteAttachments=true.
        /// </summary>
        [ApiMember(Name = "DeleteAttachments", ParameterType = "body", DataType = "boolean", IsRequired = false, Description = "Whether to delete the comment's attachments.")]
        public bool? DeleteAttachments { get; set; }
    }

    #endregion

    #region Subscriptions

    /// <summary>
    /// Mark-as-read and mark-as-unread each accept POST and PUT. Because of IReturnVoid, the typed
    /// client expects an empty response, so only an error status signals failure.
    /// </summary>
    [Api("Mark a conversation as read")]
    [Route("/conversation/{ConversationId}/markasread", "POST,PUT")]
    public class MarkConversationAsReadRequest : IReturnVoid
    {
        /// <summary>
        /// Bound from the {ConversationId} route segment. Without an ApiMember attribute it carries
        /// no description in the API metadata.
        /// </summary>
        public int ConversationId { get; set; }
    }

    [Api("Mark a conversation as read")]
    [Route("/conversation/{ConversationId}/markasunread", "POST,PUT")]
    public class MarkConversationAsUnReadRequest : IReturnVoid
    {
        public int ConversationId { get; set; }
    }

    /// <summary>
    /// Unlike the per-user read markers above, this route also carries a comment id, which ties the
    /// unread state to a specific changed comment. It accepts POST only.
    /// </summary>
    [Api("Mark a conversation as unread for all the resources involved.")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}/markasunreadall", "POST")]
    public class MarkConversationAsUnReadForAllRequest : IReturnVoid
    {
        [ApiMember(Name = "ConversationId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation to be marked as unread.")]
        public int ConversationId { get; set; }

        [ApiMember(Name = "CommentId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the comment that has been changed.")]
        public int CommentId { get; set; }
    }

    [Api("Mark a conversation as read")]
    [Route("/conversation/{ConversationId}/favourite", "POST,PUT")]
    [OpenApiExport]
    public class FavouriteConversationRequest : IReturnVoid
    {
        public int ConversationId { get; set; }
    }

    /// <summary>
    /// The path segment is spelled unfavorite, and clients must call that exact segment to reach
    /// this message.
    /// </summary>
    [Api("Mark a conversation as read")]
    [Route("/conversation/{ConversationId}/unfavorite", "POST,PUT")]
    [OpenApiExport]
    public class UnFavouriteConversationRequest : IReturnVoid
    {
        public int ConversationId { get; set; }
    }

    /// <summary>
    /// POST /conversation/5/unsubscribe?ResourceId=12 binds ConversationId=5 and ResourceId=12.
    /// Without the query parameter, ResourceId stays null, which marks the case where no user was
    /// named.
    /// </summary>
    [Api("Unsubscribe yourself or a given user from a conversation")]
    [Route("/conversation/{ConversationId}/unsubscribe", "POST,PUT")]
    [OpenApiExport]
    public class UnsubscribeConversationRequest : IReturn<bool>
    {
        [ApiMember(Name = "ConversationId", Description = "The conversation id where the comment should be added to.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ConversationId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "The resource to unsubscribe", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Every input comes from the query string even though the verb is DELETE. For example, with
    /// ResourceId=7, ReferenceType set to one of the enum's members, and Ids=1,2,3, ServiceStack
    /// parses the comma-separated Ids into a List&lt;int&gt; of three entries.
    /// </summary>
    [Api("Unsubscribe a user from one or multiple conversations belonging to a specific type (client/project/job/etc.)")]
    [Route("/conversation/unsubscribemulti", Verbs = "DELETE", Summary = "Used to unsubscribe user from all conversations related to specific client, project etc.")]
    public class UnsubscribeResourceFromMultipleConversationsRequest : IReturn<bool>
    {
        [ApiMember(Name = "ResourceId", IsRequired = true, DataType = "int", ParameterType = "query", Description = "Id of the resource (user)")]
        public int ResourceId { get; set; }

        [ApiMember(Name = "ReferenceType", IsRequired = true, DataType = "UnsubscribeReferenceType", ParameterType = "query", Description = "Reference type of where the resource will be unsubscribed from")]
        public UnsubscribeReferenceType ReferenceType { get; set; }

        /// <summary>
        /// If Ids is omitted, the list stays null rather than empty, so code reading it has to
        /// allow for null.
        /// </summary>
        [ApiMember(Name = "Ids", IsRequired = true, DataType = "List<int>", ParameterType = "query", Description = "Ids belonging to the type referenced in the enum")]
        public List<int> Ids { get; set; }
    }

    /// <summary>
    /// Restrict with InProcess access blocks calls that arrive over HTTP, and the class has no
    /// Route, so only code running in the same host can dispatch it. It carries the same two fields
    /// as UnsubscribeConversationRequest.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
    public class UnsubscribeConversationInternalRequest : IReturn<bool>
    {
        public int ConversationId { get; set; }
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// The counterpart of the unsubscribe request, but it returns nothing. ConversationId comes
    /// from the path and the optional ResourceId from the query string.
    /// </summary>
    [Api("add converstaion to the user")]
    [Route("/conversation/{ConversationId}/subscribe", "POST,PUT")]
    public class SubscribeConversationRequest : IReturnVoid
    {
        public int ConversationId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "The resource to subscribe. defaults to current user.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Obsolete only makes the compiler warn where the type is referenced. The Route attribute
    /// still registers the POST endpoint, so deleting the class would also remove that route.
    /// </summary>
    [Obsolete("Made obsolete from 11.0 as it is not used. Consider using ConversationsAndNotificationsRunCurrentNotificationProcessRequest if needed")]
    [Api("Raise notification follow-up to the user.")]
    [Route("/conversation/followup/{ReferenceType}/raise", "POST")]
    public class RaiseFollowUpNotificationRequest : IReturn<bool>
    {
        /// <summary>
        /// This is a plain int, while the multi-unsubscribe request uses the
        /// UnsubscribeReferenceType enum. The path segment must parse as an integer.
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "The reference type of the follow-up.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceType { get; set; }
    }

    /// <summary>
    /// The route puts ResourceId where other routes put a conversation id. The trailing literal
    /// unread keeps it apart from GET /conversation/{Id}, which has one segment fewer. Example: GET
    /// /conversation/7/unread?Id=42&amp;ReferenceType=3 binds ResourceId=7, Id=42 and
    /// ReferenceType=3, and leaving out both query values leaves them null.
    /// </summary>
    [Api("Get unread count for a user")]
    [Route("/conversation/{ResourceId}/unread", "GET")]
    public class UnreadCommentsRequest : IReturn<int>
    {
        [ApiMember(Name = "ResourceId", Description = "The resource to get unread count from", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        [ApiMember(Name = "Id", Description = "ReferenceId if Id is not null otherwise ConversationId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }

        [ApiMember(Name = "ReferenceType", Description = "ReferenceType", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ReferenceType { get; set; }
    }

    [Api("Remove converstaion from the inbox, but dont unsubscribe")]
    [Route("/conversation/{ConversationId}/remove", "POST,PUT")]
    [OpenApiExport]
    public class RemoveConversationRequest : IReturnVoid
    {
        /// <summary>
        /// ConversationId is not marked required, but the path still needs the segment to match.
        /// ResourceId is read from the body and stays null when left out.
        /// </summary>
        [ApiMember(Name = "ConversationId", Description = "The conversation that needs to be removed from inbox", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int ConversationId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "The resource that needs the conversation removed", ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// This shares the followup/{ReferenceType} path shape with the obsolete raise request and
    /// differs only in the final literal, so both routes can coexist.
    /// </summary>
    [Api("Remove follow-up converstaion from the inbox.")]
    [Route("/conversation/followup/{ReferenceType}/remove", "POST")]
    public class UnsubscribeFollowUpNotificationRequest : IReturn<bool>
    {
        [ApiMember(Name = "ReferenceType", Description = "The reference type of the follow-up.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceType { get; set; }
    }

    /// <summary>
    /// Show and hide differ only in the final literal of the path. Both take a non-nullable
    /// ResourceId from the path, so the caller must always name the resource.
    /// </summary>
    [Api("Allow a given resource to view private comments in a conversation.")]
    [Route("/conversation/{ConversationId}/resource/{ResourceId}/showprivate", "POST")]
    public class ShowPrivateCommentsRequest : IReturn<bool>
    {
        [ApiMember(Name = "ConversationId", Description = "The conversation in which to show private comments.", ParameterType = "path", DataType = "Integer", IsRequired = true)]
        public int ConversationId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "The resource that gets to see the comments.", ParameterType = "path", DataType = "Integer", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    [Api("Prohibit a given resource from viewing private comments in a conversation.")]
    [Route("/conversation/{ConversationId}/resource/{ResourceId}/hideprivate", "POST")]
    public class HidePrivateCommentsRequest : IReturn<bool>
    {
        [ApiMember(Name = "ConversationId", Description = "The conversation in which to hide private comments.", ParameterType = "path", DataType = "Integer", IsRequired = true)]
        public int ConversationId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "The resource that no longer gets to see the comments.", ParameterType = "path", DataType = "Integer", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// A PUT with only the conversation id. No resource property exists, so the request itself does
    /// not say who is asking.
    /// </summary>
    [Api("Create an access request to a private conversation.")]
    [Route("/conversation/{ConversationId}/request", "PUT")]
    public class RequestPrivateConversationAccessRequest : IReturn<bool>
    {
        [ApiMember(Name = "ConversationId", Description = "The conversation where the access request to be made.", ParameterType = "path", DataType = "Integer", IsRequired = true)]
        public int ConversationId { get; set; }
    }

    #endregion

    #region Conversations

    /// <summary>
    /// Two POST routes bind here. /conversation/{Id} fills Id from the path, while plain
    /// /conversation leaves Id to the body or query string, and Id stays 0 if none is sent because
    /// it is a non-nullable int.
    /// </summary>
    [Api("Update a Conversation")]
    [Route("/conversation/{Id}", "POST")]
    [Route("/conversation", "POST")]
    [OpenApiExport]
    public class ConversationUpdateRequest : IReturn<ConversationDTO>
    {
        [ApiMember(Name = "Id", Description = "The conversation id where the comment should be added to.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Locked, Private and Pinned are nullable so an update can carry only the fields being
        /// changed. A null value means the field was not sent, which is distinct from an explicit
        /// false.
        /// </summary>
        public bool? Locked { get; set; }
        public bool? Private { get; set; }
        public bool? Pinned { get; set; }

        [ApiMember(Name = "Title", Description = "Conversation title.", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string Title { get; set; }

        [ApiMember(Name = "RestrictInvites", Description = "If true, only administrators and the conversation author can add users.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? RestrictInvites { get; set; }
    }

    /// <summary>
    /// This request carries no filters. The literal conversations segment is matched ahead of the
    /// GET /conversation/{Id} placeholder route.
    /// </summary>
    [Api("Get a list of all conversations")]
    [Route("/conversation/conversations", "GET")]
    public class ConversationsRequest : IReturn<List<ConversationDTO>>
    {
    }

    /// <summary>
    /// Three GET routes share this message, and each fills only its own placeholders. GET
    /// /conversation/12 sets Id=12, GET /conversation/referencetype/3 sets ReferenceType=3, and GET
    /// /conversation/referencetype/3/referenceid/42 sets ReferenceType=3 and ReferenceId=42, with
    /// the rest left null.
    /// </summary>
    [Api("Get a conversation")]
    [Route("/conversation/referencetype/{ReferenceType}/referenceid/{ReferenceId}", "GET")]
    [Route("/conversation/referencetype/{ReferenceType}", "GET")]
    [Route("/conversation/{Id}", "GET")]
    public class ConversationRequest : IReturn<ConversationDTO>
    {
        /// <summary>
        /// All three are nullable because no single route supplies all of them. Which ones are set
        /// shows which lookup form the caller used.
        /// </summary>
        public int? Id { get; set; }
        public int? ReferenceType { get; set; }
        public int? ReferenceId { get; set; }
    }

    [Api("Remove a conversation")]
    [Route("/conversation/{Id}", "DELETE")]
    [OpenApiExport]
    public class ConversationDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The route always carries {Id}, so a request that reaches this message over HTTP has Id
        /// set even though the property is nullable.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the Conversation", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? Id { get; set; }
    }

    /// <summary>
    /// This in-process-only variant takes a non-nullable Id and adds ForceDelete, which the public
    /// DELETE message has no property for.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ConversationDeleteInternalRequest : IReturn<bool>
    {
        public int Id { get; set; }
        public bool ForceDelete { get; set; }
    }

    /// <summary>
    /// Another in-process-only message. It has no conversation id, only an optional ResourceId, so
    /// it picks its target by resource.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ConversationDeleteOne2OneRequest : IReturn<bool>
    {
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// The literal notification segment keeps this route apart from GET /conversation/{Id}. The
    /// response is a single ConversationListItemDTO, not a ConversationDTO.
    /// </summary>
    [Api("Gets the conversation and single comment to be used in the Notification System.")]
    [Route("/conversation/notification/{Id}", "GET")]
    public class ConversationNotificationRequest : IReturn<ConversationListItemDTO>
    {
        [ApiMember(Name = "Id", Description = "Id of the Conversation Comment", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The plural literal route returns the whole list with no filter properties. The singular
    /// route on the next message takes an Id from the path.
    /// </summary>
    [Api("Get a list of all conversationReference")]
    [Route("/conversation/conversationReferences", "GET")]
    public class ConversationReferencesRequest : IReturn<List<ConversationReferenceDTO>>
    {
    }

    [Api("Get a conversationReference")]
    [Route("/conversation/conversationReference/{Id}", "GET")]
    public class ConversationReferenceRequest : IReturn<ConversationReferenceDTO>
    {
        public int Id { get; set; }
    }

    #endregion

    #region ConversationResources

    /// <summary>
    /// Both filters are nullable query parameters, so GET
    /// /conversation/5/resources?IncludeUnsubscribed=true leaves Active null, meaning that filter
    /// was not given. A PUT to the same path binds to ConversationAddResourcesRequest instead,
    /// since routes are matched per verb.
    /// </summary>
    [Api("Get the resources on a conversation")]
    [Route("/conversation/{ConversationId}/resources", "GET")]
    public class ConversationResourcesListRequest : IReturn<List<ConversationsResourceWithNameAndActive>>
    {
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ConversationId { get; set; }

        [ApiMember(Name = "IncludeUnsubscribed", Description = "Include the unsubscribed resources in the result set", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? IncludeUnsubscribed { get; set; }

        [ApiMember(Name = "Active", Description = "Whether the resource should be active or not", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Returns one ConversationsResource for a conversation and resource pair. This GET path lacks
    /// the trailing literal used by the showprivate and hideprivate POST routes.
    /// </summary>
    [Api("Get the resource on a conversation")]
    [Route("/conversation/{ConversationId}/resource/{ResourceId}", "GET")]
    public class ConversationResourceRequest : IReturn<ConversationsResource>
    {
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ConversationId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "Include the unsubscribed resources in the result set", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// ResourceTypes is read from the query string as an int array, so ?ResourceTypes=1,2 binds two
    /// elements, and omitting it leaves the array null. The literal available segment keeps this
    /// route apart from the plain resources list.
    /// </summary>
    [Api("Get all resources that can be on a conversation")]
    [Route("/conversation/{ConversationId}/resources/available", "GET")]
    public class ConversationAvailableResourcesListRequest : IReturn<List<Resource>>
    {
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ConversationId { get; set; }

        [ApiMember(Name = "ResourceTypes", Description = "An array of resource types to filter from.", ParameterType = "query", DataType = "int[]", IsRequired = false)]
        public int[] ResourceTypes { get; set; }
    }

    /// <summary>
    /// The route has no placeholders, so TypeId and ReferenceId are read from the query string.
    /// Both are non-nullable ints and default to 0 when omitted. The response maps an int key to a
    /// list of members.
    /// </summary>
    [Api("API to visualize predefined groups.")]
    [Route("/conversation/visualization/groups/resources", Verbs = "GET")]
    public class ConversationGroupsResourcesVisualizationRequest : IReturn<Dictionary<int, List<ConversationGroupMemberVisualization>>>
    {
        [ApiMember(Name = "TypeId", Description = "Group type id.", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int TypeId { get; set; }

        [ApiMember(Name = "ReferenceId", Description = "Reference id of the group.", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int ReferenceId { get; set; }
    }

    /// <summary>
    /// There are two routes with different verbs. PUT /conversation/{ConversationId}/group/{Id}
    /// binds both ids, while GET /conversations/group/{Id}, with its plural prefix, binds only Id
    /// and leaves ConversationId null. TypeId, ReferenceId and ReferenceType are in neither route,
    /// so they come from the query or body and are 0 when absent.
    /// </summary>
    [Api("Conversation resource groups.")]
    [Route("/conversation/{ConversationId}/group/{Id}", Verbs = "PUT")]
    [Route("/conversations/group/{Id}", Verbs = "GET")]
    public class ConversationGroupRequest : IReturn<ConversationGroupSubscriber>
    {
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation to add a user for", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ConversationId { get; set; }

        [ApiMember(Name = "Id", Description = "Id of the group to add.", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "TypeId", Description = "Group type id.", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int TypeId { get; set; }

        [ApiMember(Name = "ReferenceId", Description = "Reference id of the group.", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "ReferenceType", Description = "Reference type of the group.", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int ReferenceType { get; set; }
    }

    /// <summary>
    /// Neither ResourceId nor ResourceInitials is required, so a request can name the user either
    /// way. AddToTask and Mention are plain bools that become false when omitted, while
    /// SkipJobOwnerChecks is nullable, so omitted is distinct from false.
    /// </summary>
    [Api("Add resource to conversation")]
    [Route("/conversation/{ConversationId}/resource", "PUT")]
    public class ConversationAddResourceRequest : IReturn<bool>
    {
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation to add a user for", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ConversationId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "Id of the resource to add", ParameterType = "form", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "ResourceInitials", Description = "Initials of the user to add", ParameterType = "form", DataType = "string", IsRequired = false)]
        public string ResourceInitials { get; set; }

        [ApiMember(Name = "AddToTask", Description = "Add the resource to the task.", ParameterType = "Body", DataType = "boolean", IsRequired = false)]
        public bool AddToTask { get; set; }

        [ApiMember(Name = "Mention", Description = "The resource was mentioned.", ParameterType = "Body", DataType = "boolean", IsRequired = false)]
        public bool Mention { get; set; }

        [ApiMember(Name = "SkipJobOwnerChecks", Description = "Whether to skip the check if the added user is connected to job owner or not.", ParameterType = "Body", DataType = "boolean", IsRequired = false)]
        public bool? SkipJobOwnerChecks { get; set; }
    }

    /// <summary>
    /// The batch form of the single add request. Both lists are optional and stay null when the
    /// body leaves them out, and the PUT shares its path with the GET resources list.
    /// </summary>
    [Api("Get the resources on a conversation")]
    [Route("/conversation/{ConversationId}/resources", "PUT")]
    public class ConversationAddResourcesRequest : IReturnVoid
    {
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation to add a user for", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ConversationId { get; set; }

        [ApiMember(Name = "ResourceIds", Description = "Id of the resource to add", ParameterType = "form", DataType = "integer", Format = "int32", IsRequired = false)]
        public List<int> ResourceIds { get; set; }

        [ApiMember(Name = "ResourceInitials", Description = "Initials of the user to add", ParameterType = "form", DataType = "string", IsRequired = false)]
        public List<string> ResourceInitials { get; set; }
    }

    /// <summary>
    /// This request has no inputs. The literal groups segment takes precedence over the GET
    /// /conversation/{Id} placeholder route.
    /// </summary>
    [Api("Get all the conversation groups")]
    [Route("/conversation/groups", "GET")]
    public class ConversationGroupsRequest : IReturn<List<ConversationsGroupDTO>>
    {
    }

    #endregion
}

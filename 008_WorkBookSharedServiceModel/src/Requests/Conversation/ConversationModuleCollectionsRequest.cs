/*
 * Declares the REST contracts for conversation collections and, under them, their members and
 * settings. Each of the three record kinds follows one pattern: a GET of one record by Id from the
 * query string, a GET of a list, and a PATCH that sends a string dictionary. The list for
 * collections takes no input, while the member and setting lists are filtered by a parent
 * collection id. The single GET and the PATCH of a kind share one path, so only the verb separates
 * reading from updating.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Route("/conversation/collection", Verbs = "GET", Summary = "Get a conversation collection by id.")]
    public class ConversationCollectionRequest : IReturn<ConversationCollection>
    {
        [ApiMember(Name = nameof(Id), ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the collection to get.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// There are no properties, so the list returned can depend only on who calls, not on anything
    /// in the request.
    /// </summary>
    [Route("/conversation/collections", Verbs = "GET", Summary = "Get all conversation collections that the current user has access to.")]
    public class MyConversationCollectionsRequest : IReturn<List<ConversationCollection>>
    {

    }

    [Route("/conversation/collection", Verbs = "PATCH", Summary = "Updates a conversation collection. Only admins can update global (type 2), and only the creator and admins can update private/shared (type 0 or 1).")]
    public class ConversationCollectionPatchRequest : IReturn<ConversationCollection>
    {
        /// <summary>
        /// The dictionary is the whole payload; with no Id property beside it, both the record to
        /// change and its new values have to be expressed as string entries.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }


    [Route("/conversation/collection/member", Verbs = "GET", Summary = "Get a conversation collection member by id.")]
    public class ConversationCollectionMemberRequest : IReturn<ConversationCollectionMember>
    {
        [ApiMember(Name = nameof(Id), ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the collection member to get.")]
        public int Id { get; set; }
    }

    [Route("/conversation/collection/members", Verbs = "GET", Summary = "Get all member of a specific conversation collection.")]
    public class ConversationCollectionMembersRequest : IReturn<List<ConversationCollectionMember>>
    {
        /// <summary>
        /// Takes the parent collection id, not a member id, and returns that collection's members
        /// as a list.
        /// </summary>
        [ApiMember(Name = nameof(ConversationCollectionId), ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the collection to get members for.")]
        public int ConversationCollectionId { get; set; }
    }

    [Route("/conversation/collection/member", Verbs = "PATCH", Summary = "Updates a conversation collection member. Only admins can update global (type 2), and only the creator and admins can update private/shared (type 0 or 1).")]
    public class ConversationCollectionMemberPatchRequest : IReturn<ConversationCollectionMember>
    {
        /// <summary>
        /// Same shape as the collection patch: one string dictionary and nothing else.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/conversation/collection/setting", Verbs = "GET", Summary = "Get a conversation collection setting by id.")]
    public class ConversationCollectionSettingRequest : IReturn<ConversationCollectionSetting>
    {
        [ApiMember(Name = nameof(Id), ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the collection setting to get.")]
        public int Id { get; set; }
    }

    [Route("/conversation/collection/settings", Verbs = "GET", Summary = "Get all settings for a specific conversation collection.")]
    public class ConversationCollectionSettingsRequest : IReturn<List<ConversationCollectionSetting>>
    {
        /// <summary>
        /// Filters by parent collection id like the members list, e.g. GET
        /// /conversation/collection/settings?ConversationCollectionId=4 lists that collection's
        /// settings.
        /// </summary>
        [ApiMember(Name = nameof(ConversationCollectionId), ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the collection to get settings for.")]
        public int ConversationCollectionId { get; set; }
    }

    [Route("/conversation/collection/setting", Verbs = "PATCH", Summary = "Updates a conversation collection setting. Only admins can update global (type 2), and only the creator and admins can update private/shared (type 0 or 1).")]
    public class ConversationCollectionSettingPatchRequest : IReturn<ConversationCollectionSetting>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}

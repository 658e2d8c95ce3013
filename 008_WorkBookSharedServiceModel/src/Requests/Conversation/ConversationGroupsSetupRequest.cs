/*
 * Declares the REST contracts for conversation groups. One set lists the groups of a group type,
 * and reads, renames, patches or deletes a single group. Another set lists, adds and removes the
 * resources subscribed to a group. Each class binds to one route and verb, and its IReturn type
 * tells typed ServiceStack clients what comes back. Some requests share a path and differ only by
 * verb, so the verb alone picks the operation.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Route("/conversation/groupssetup", Verbs = "GET", Summary = "Get ConversationsGroup items")]
    public class ConversationGroupsSetupRequest : IReturn<List<ConversationsGroupDTO>>
    {
        /// <summary>
        /// The route has no placeholder, so GroupType is read from the query string, e.g. GET
        /// /conversation/groupssetup?GroupType=2.
        /// </summary>
        [ApiMember(Description = "Id of GroupType", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int GroupType
        {
            get; set;
        }
    }

    /// <summary>
    /// Id comes from the query string; this path has no trailing slash, unlike the POST and PATCH
    /// routes below, which share /conversation/groups/.
    /// </summary>
    [Route("/conversation/groups", Verbs = "GET", Summary = "Get single ConversationsGroup item")]
    public class ConversationGroupSetupRequest : IReturn<ConversationsGroupDTO>
    {
        [ApiMember(Description = "The Id of the ConversationsGroup.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id
        {
            get; set;
        }
    }

    /// <summary>
    /// POST and PATCH use the same path and are told apart only by verb; this one sends the group's
    /// Id together with its new GroupName.
    /// </summary>
    [Route("/conversation/groups/", Verbs = "POST", Summary = "Updates single ConversationsGroup item ")]
    public class ConversationGroupsSetupPostRequest : IReturn<ConversationsGroupDTO>
    {
        [ApiMember(Description = "The Id of the ConversationsGroup.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id
        {
            get; set;
        }

        [ApiMember(Description = "The GroupName of the ConversationsGroup.", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string GroupName
        {
            get; set;
        }
    }

    /// <summary>
    /// The request carries only a dictionary of field names to string values and no separate Id, so
    /// anything identifying the group has to come through its entries.
    /// </summary>
    [Route("/conversation/groups/", Verbs = "PATCH", Summary = "Update single ConversationsGroup item")]
    public class ConversationGroupsSetupPatchRequest : IReturn<ConversationsGroupDTO>
    {
        [ApiMember(ParameterType = "query", DataType = "Dictionary<string,string> ", IsRequired = true, Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }

    }

    /// <summary>
    /// Unlike the single read, Id is a placeholder in the path here, e.g. DELETE
    /// /conversation/groups/15, and the answer is a bool.
    /// </summary>
    [Route("/conversation/groups/{Id}", Verbs = "DELETE", Summary = "Delete single ConversationsGroup item")]
    public class ConversationGroupsDeleteRequest : IReturn<bool>
    {
        [ApiMember(Description = "The Id of the ConversationsGroup.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id
        {
            get; set;
        }
    }

    /// <summary>
    /// Subscribers are addressed by the pair of group type and reference id rather than by a group
    /// Id.
    /// </summary>
    [Api("Get all resources that are part of a conversation group.")]
    [Route("/conversation/group/users", "GET")]
    public class ConversationUsersGroupRequest : IReturn<List<ConversationGroupSubscriber>>
    {
        [ApiMember(Name = "TypeId", Description = "The type id of the group", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int GroupType { get; set; }
        [ApiMember(Name = "GroupReferenceId", Description = "The group reference id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int GroupReferenceId { get; set; }
    }

    /// <summary>
    /// Takes the same group type and reference pair plus the resource to add, and returns a
    /// subscriber record.
    /// </summary>
    [Api("Add a resource to a conversation group.")]
    [Route("/conversation/group/adduser/", "PUT")]
    public class ConversationUsersGroupPutRequest : IReturn<ConversationGroupSubscriber>
    {
        [ApiMember(Name = "TypeId", Description = "The type id of the group", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int GroupType { get; set; }
        [ApiMember(Name = "GroupReferenceId", Description = "The group reference id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int GroupReferenceId { get; set; }
        [ApiMember(Name = "ResourceId", Description = "The resource id to be added to the group.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Removal takes only GroupId and ResourceId, with no group type, so it addresses the group
    /// differently from the list and add calls above.
    /// </summary>
    [Api("Remove a resource to a conversation group.")]
    [Route("/conversation/group/removeuser/", "DELETE")]
    public class ConversationUsersGroupDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "GroupReferenceId", Description = "The group reference id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int GroupId { get; set; }
        [ApiMember(Name = "ResourceId", Description = "The resource id to be removed from the group.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

}

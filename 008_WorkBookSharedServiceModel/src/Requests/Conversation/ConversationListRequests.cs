namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using ServiceStack;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.ServiceModel.DTO.Conversation;


    /// <summary>
    /// Accepts both GET and POST so that a long ConversationIds list can be sent in a body instead
    /// of the query string. Every filter is optional; Date is read as an upper bound, returning
    /// conversations from that date and before.
    /// </summary>
    [OpenApiExport]
    [Api("Get a list of all conversations, including extra data for inbox, unread count, topic etc etc")]
    [Route("/conversation/conversationlist", "GET,POST")]
    public class ConversationListRequest : IReturn<List<ConversationListItemDTO>>
    {
        /// <summary>
        /// Id of resource to fetch conversations from
        /// </summary>
        public int? ResourceId { get; set; }

        /// <summary>
        /// Ids of the conversations to fetch
        /// </summary>
        public List<int> ConversationIds { get; set; }

        /// <summary>
        /// The date to return conversations from (and before)
        /// </summary>
        public DateTime? Date { get; set; }
    }

    /// <summary>
    /// CustomerId is a non-nullable int, so a request that omits it binds as zero rather than null.
    /// Results are further limited to project role conversations that match the logged-in user.
    /// </summary>
    [Api("Get a list of project conversations over a customer id.")]
    [Route("/conversation/conversationlist/projects", "GET")]
    public class ConversationProjectListRequest : IReturn<List<ConversationListItemDTO>>
    {
        /// <summary>
        /// Id the customer you want to get all project role conversations from that matches the logged in user
        /// </summary>
        public int CustomerId { get; set; }

        /// <summary>
        /// Ids of the conversations to fetch
        /// </summary>
        public List<int> ConversationIds { get; set; }
    }

    /// <summary>
    /// ResourceId comes from the path and is always bound. Start is documented to fall back to 100
    /// days when omitted; End carries no documented default, so leaving it null is left to the
    /// handler.
    /// </summary>
    [Api("Gets the history of a single user. All conversations that user has written on")]
    [Route("/conversation/history/{ResourceId}", "GET")]
    public class ConversationHistoryRequest : IReturn<List<ConversationListItemDTO>>
    {
        /// <summary>
        /// Id of resource to fetch conversations from
        /// </summary>
        public int ResourceId { get; set; }

        /// <summary>
        /// The start date of the search
        /// </summary>
        [ApiMember(Name = "Start", Description = "Start date to get conversations from. Fallback to 100 days if value is not given", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? Start { get; set; }

        /// <summary>
        /// The end date of the search
        /// </summary>
        public DateTime? End { get; set; }
    }

    /// <summary>
    /// All filters are optional and nullable; a null bool means the filter is not applied, as
    /// opposed to false, which filters for the negative case. ReferencePairs and the document
    /// approval fields are declared as body parameters, so they only bind from a request body even
    /// though the route is GET. The Text member's description repeats the Start wording and does
    /// not describe the search text. DocumentApprovalReferenceType selects what
    /// DocumentApprovalReferenceIds point at: 1 is Task and 2 is Jobs.
    /// </summary>
    [OpenApiExport]
    [Api("Gets a list of conversations based on a variety of criteria. Refer to wiki.example/index.php?title=ConversationSearchRequest for more information.")]
    [Route("/conversation/search", "GET")]
    public class ConversationSearchRequest : IReturn<List<ConversationListItemDTO>>
    {
        /// <summary>
        /// List of Resource Ids that need to be included in the conversations result .
        /// This is by default all conversations where the resources has written comments on the conversation.
        /// Used to query for other resources.
        /// </summary>
        [ApiMember(Name = "ResourceIds", Description = "Resources that have written on the conversations", ParameterType = "query", DataType = "array", IsRequired = false)]
        public List<int> ResourceIds { get; set; }

        /// <summary>
        /// The start date of the search
        /// </summary>
        [ApiMember(Name = "Start", Description = "Start date to get conversations from. Fallback to 100 days if value is not given", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? Start { get; set; }

        /// <summary>
        /// The end date of the search
        /// </summary>
        [ApiMember(Name = "End", Description = "End date of conversations", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? End { get; set; }

        /// <summary>
        /// Search text.
        /// </summary>
        [ApiMember(Name = "Text", Description = "Start date to get conversations from. Fallback to 100 days if value is not given", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Text { get; set; }

        /// <summary>
        /// Reference id. This can either be Job id or task id (or file id)
        /// </summary>
        [ApiMember(Name = "ReferenceIds", Description = "Reference Ids", ParameterType = "query", DataType = "array", IsRequired = false)]
        public List<int> ReferenceIds { get; set; }

        /// <summary>
        /// The reference type
        /// </summary>
        [ApiMember(Name = "ReferenceTypes", Description = "Reference Types (See Object References)", ParameterType = "query", DataType = "array", IsRequired = false)]
        public List<int> ReferenceTypes { get; set; }

        /// <summary>
        /// List of Reference pairs
        /// </summary>
        [ApiMember(Name = "ReferencePairs", Description = "Pairs of ReferenceType/Id.", ParameterType = "body", IsRequired = false)]
        public List<ConversationReferencePairs> ReferencePairs { get; set; }

        /// <summary>
        /// The job ids a conversation should have to be returned
        /// </summary>
        [ApiMember(Name = "JobIds", Description = "JobIds that the conversations need to have.", ParameterType = "query", DataType = "array", IsRequired = false)]
        public List<int> JobIds { get; set; }

        /// <summary>
        /// A bool indicating that the user actually is awaiting a reply on the conversation or not
        /// </summary>
        [ApiMember(Name = "AwaitingReply", Description = "Conversations where you are awaiting a reply", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? AwaitingReply { get; set; }

        /// <summary>
        /// A list of tags that needs to be included
        /// </summary>
        [ApiMember(Name = "Tags", Description = "Tags that has been used on a conversation", ParameterType = "query", DataType = "array", IsRequired = false)]
        public List<string> Tags { get; set; }

        /// <summary>
        /// Whether the resource in the logged in session has commented on the found conversation
        /// </summary>
        [ApiMember(Name = "RepliedTo", Description = "Conversations where you have writen atleast once comment", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? RepliedTo { get; set; }

        /// <summary>
        /// Whether the resource in the logged in session has commented marked a conversation as favorite or not
        /// </summary>
        [ApiMember(Name = "Favorite", Description = "Filter by favorite conversations", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Favorite { get; set; }

        /// <summary>
        /// This decides whether a conversation should be hidden or not from the inbox
        /// </summary>
        [ApiMember(Name = "Visible", Description = "Filter by whether conversations are visible in Inbox", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Visible { get; set; }

        /// <summary>
        /// Whether auto-inserted conversation resources are taken into account for the results
        /// </summary>
        [ApiMember(Name = "IncludeAutoInserted", Description = "Allow autoinserted conversation resources to determine the result of the query. Defaults to false.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? IncludeAutoInserted { get; set; }

        /// <summary>
        /// Filter on Private or Public conversation 
        /// </summary>        
        [ApiMember(Name = "PrivateConversation", Description = "Filter on Private or Public conversation. Defaults to null.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? PrivateConversation { get; set; }

        /// <summary>
        /// Filter on conversations by a given conversation collection Id.
        /// </summary>
        [ApiMember(ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Name ="ConversationCollectionId", Description = "Filter on conversations that match the settiongs of the provided conversation collection.")]
        public int? ConversationCollectionId { get; set; }

        /// <summary>
        /// The start date of the search for removed conversations.
        /// </summary>
        [ApiMember(Name = "RemovedDate", Description = "Start date to get removed conversations from.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? RemovedDate { get; set; }

        /// <summary>
        /// Collection of reference Ids that the Document approval conversations refers to.
        /// </summary>
        [ApiMember(Name = "DocumentApprovalReferenceIds", Description = "Get document approval conversations with the given reference Id. Whether these point to a Job or Task is dependent on the DocumentApprovalReferenceType", ParameterType = "body", DataType = "array", IsRequired = false)]
        public int[] DocumentApprovalReferenceIds { get; set; }

        /// <summary>
        /// Switch between Task or Jobs.
        /// </summary>
        [ApiMember(Name = "DocumentApprovalReferenceType", Description = "Change the target of the DocumentApprovalReferenceIds to be 1 = Task and 2 = Jobs.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? DocumentApprovalReferenceType { get; set; }
    }
}

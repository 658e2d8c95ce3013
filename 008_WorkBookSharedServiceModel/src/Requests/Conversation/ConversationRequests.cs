namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WorkBook.Shared.ServiceModel.DTO.Conversation;
    using ServiceStack;
    using WorkBook.Shared.Constants;

    /// <summary>
    /// Path-bound twin of ConversationFullRequest; both implement IConversationFullRequest so one
    /// handler can serve either route. Last and CommentId have no ApiMember attributes and are
    /// therefore bound but undocumented in the generated API description.
    /// </summary>
    [OpenApiExport]
    [Api("Get a list of all Comments,resources and tags that belongs to a conversation. This should be a complete conversation")]
    [Route("/conversation/{ConversationId}/details", "GET")]
    public class ConversationFullByPathRequest : IConversationFullRequest, IReturn<FullConversationDTOVisualization>
    {
        /// <summary>
        /// The id of the conversation. Should only be filled in if it has not been filled in from the route.
        /// </summary>
        [ApiMember(Name = "ConversationId", Description = "Conversations Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ConversationId { get; set; }

        /// <summary>
        /// A plain bool, so omitting it binds as false.
        /// </summary>
        public bool Last { get; set; }

        /// <summary>
        /// Null means no particular comment was asked for.
        /// </summary>
        public int? CommentId { get; set; }
    }

    /// <summary>
    /// Same contract as ConversationFullByPathRequest, but ConversationId is declared as a body
    /// parameter because this route has no path placeholder for it.
    /// </summary>
    [OpenApiExport]
    [Api("Get a list of all Comments,resources and tags that belongs to a conversation. This should be a complete conversation")]
    [Route("/conversation/details", "GET")]
    public class ConversationFullRequest : IConversationFullRequest, IReturn<FullConversationDTOVisualization>
    {
        /// <summary>
        /// The id of the conversation. Should only be filled in if it has not been filled in from the route.
        /// </summary>
        [ApiMember(Name = "ConversationId", Description = "Conversations Id", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ConversationId { get; set; }

        /// <summary>
        /// Defaults to false when omitted.
        /// </summary>
        public bool Last { get; set; }

        public int? CommentId { get; set; }
    }

    /// <summary>
    /// The second route adds ReferenceType to the path; on the first route it stays null and no
    /// reference type filter is applied.
    /// </summary>
    [Api("Get latest conversation comment")]
    [Route("/conversation/{Id}/last", Verbs = "GET")]
    [Route("/conversation/{Id}/{ReferenceType}/last", Verbs = "GET")]
    public class ConversationLatestRequest : IReturn<ConversationsLatestCommentVisualization> {
        /// <summary>
        /// Conversation id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Conversations Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Optional reference type for filtering.
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Conversations type", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ReferenceType { get; set; }
    }

    /// <summary>
    /// Every key is optional, so a caller is expected to send either ConversationId or the
    /// ReferenceId and ReferenceType pair. Nothing here enforces that at least one is present.
    /// </summary>
    [Api("Get the first conversation comment based on Reference id and type")]
    [Route("/conversation/comment/first", "GET")]
    public class ConversationGetFirstComment : IReturn<ConversationsCommentsDTO>
    {
        /// <summary>
        /// Conversation id.
        /// </summary>
        [ApiMember(Name = "ConversationId", Description = "Conversations Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ConversationId { get; set; }

        /// <summary>
        /// The reference id of the conversation
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "Reference Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// The reference type of the conversation
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Reference Type (See Object References)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ReferenceType { get; set; }
    }

    /// <summary>
    /// Route placeholders are written in lower case as Referencetype and Referenceid while the
    /// properties are ReferenceType and ReferenceId; binding relies on ServiceStack matching names
    /// case-insensitively. CurrentId and Take are null when omitted, leaving the window size and
    /// anchor to the handler.
    /// </summary>
    [Api("Get a list of all Comments,resources and tags that belongs to a conversation. This should be a complete conversation")]
    [Route("/conversation/{Referencetype}/{Referenceid}/details", "GET")]
    public class ConversationFullByRefRequest : IReturn<FullConversationDTOVisualization>
    {
        /// <summary>
        /// Reference type of the conversation. Can be found under ReferenceType in the complete documentation
        /// </summary>
        public int ReferenceType { get; set; }

        /// <summary>
        /// Reference id of the conversation
        /// </summary>
        public int ReferenceId { get; set; }

        /// <summary>
        /// Id of current comment. Will get the comments around this
        /// </summary>
        public int? CurrentId { get; set; }

        /// <summary>
        /// Amount of comments to take
        /// </summary>
        public int? Take { get; set; }
    }

    /// <summary>
    /// Only ReferenceType is marked required, and as a non-nullable int it binds as zero when
    /// omitted. IgnoreTags and SkipMentions are plain bools, so scanning happens unless they are
    /// set to true.
    /// </summary>
    [OpenApiExport]
    [Api("Insert a conversation")]
    [Route("/conversation", "PUT")]
    public class InsertConversationRequest : IReturn<FullConversationDTOVisualization>
    {
        /// <summary>
        /// This decides if the first comment is automated or not
        /// </summary>
        [ApiMember(Name = "AutomatedComment", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Whether to make the first comment auto-generated.")]
        public bool? AutomatedComment { get; set; }

        /// <summary>
        /// The comment that should be in the conversation
        /// </summary>
        [ApiMember(Name = "Comment", DataType = "string", ParameterType = "body", IsRequired = false, Description = "The comment to insert in the conversation.")]
        public string Comment { get; set; }

        /// <summary>
        /// This is added from the Report SMS
        /// </summary>
        public string HTML { get; set; }

        /// <summary>
        /// The reference type of the conversation. Can be found under Reference Types in the complete documentation.
        /// </summary>        
        [ApiMember(Name = "ReferenceType", Description = "ReferenceType of the conversation", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceType { get; set; }

        /// <summary>
        /// Foreign key id to what the conversation is linked to.
        /// </summary>
        public int? ReferenceId { get; set; }

        /// <summary>
        /// The job id the conversation is linked to if it is needed
        /// </summary>
        public int? JobId { get; set; }

        /// <summary>
        /// Group id the conversation is supposed to have
        /// </summary>
        public int? GroupId { get; set; }

        /// <summary>
        /// This decides if the conversation is private or not
        /// </summary>
        [ApiMember(Name = "Private", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Whether to make the entire conversation private.")]
        public bool? Private { get; set; }

        /// <summary>
        /// This decides if the first comment is private or not
        /// </summary>
        [ApiMember(Name = "PrivateComment", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Whether to make the first comment in the conversation private.")]
        public bool? PrivateComment { get; set; }

        /// <summary>
        /// If a time entry is to be registered
        /// </summary>
        public decimal? TimeEntry { get; set; }

        /// <summary>
        /// Decides if the conversation should be created as this resource or not (only admins can use this)
        /// </summary>
        public int? CreateResourceId { get; set; }

        /// <summary>
        /// If the conversation should have any HTML links
        /// Name represents Text of what should be shown, Value represent the url to be shown
        ///     Example : Name = 'Google', Value = 'http://www.google.dk'
        /// Those get inserted as <a target="blank" href="Value">Name</a>
        /// </summary>
        [ApiMember(Name = "Links", DataType = "object", ParameterType = "body", IsRequired = false, Description = "Links to attach to the first comment.")]
        public Dictionary<string, string> Links { get; set; }

        /// <summary>
        /// This decides if tags in a comment should be scanned 
        /// </summary>
        [ApiMember(Name = "IgnoreTags", Description = "Don't create tags from the comment.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool IgnoreTags { get; set; }

        /// <summary>
        /// This decides if resource mentions should be scanned
        /// </summary>
        [ApiMember(Name = "SkipMentions", Description = "Don't add mentions", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool SkipMentions { get; set; }

        /// <summary>
        /// Conversation title. If the ReferenceType is Comment, the Title is used in the Comment Word Counter.
        /// </summary>
        public string Title { get; set; }
    }
}

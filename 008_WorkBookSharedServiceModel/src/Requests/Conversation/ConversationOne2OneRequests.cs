namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    using WorkBook.Shared.ServiceModel.DTO.Conversation;

    using ServiceStack;

    /// <summary>
    /// One contract serves both verbs: GET reads the existing conversation with ResourceId, and PUT
    /// creates it. Comment and PrivateComment are marked Verb = "PUT", so they only matter when
    /// creating.
    /// </summary>
    [Api("How to GET or PUT one 2 one conversations.")]
    [Route("/conversation/one2one/resource/{ResourceId}", Verbs = "PUT, GET")]
    public class One2OneConversationRequest : IReturn<FullConversationDTOVisualization>
    {
        /// <summary>
        /// The resource a user wants to open a conversation with.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Resource id of the resource you want to get the one 2 one conversation between you with.")]
        public int ResourceId { get; set; }

        /// <summary>
        /// First comment when creating a new one 2 one conversation.
        /// </summary>
        [ApiMember(Name = "Comment", ParameterType = "Body", Verb = "PUT", DataType = "String", IsRequired = true, Description = "The comment to insert when using the PUT method.")]
        public string Comment { get; set; }

        /// <summary>
        /// Make the first comment in the one 2 one conversation private or not.
        /// </summary>
        [ApiMember(Name = "PrivateComment", ParameterType = "Body", Verb = "PUT", DataType = "boolean", IsRequired = false, Description = "Whether the first comment in this conversation is private or not. Defaults to public.")]
        public bool? PrivateComment { get; set; }
    }

    /// <summary>
    /// Looks up the conversation by its own id rather than by the other participant's resource id,
    /// and returns One2OneConversation instead of the full visualization.
    /// </summary>
    [Api("Gets a one 2 one conversation.")]
    [Route("/conversation/one2one/{Id}", Verbs = "GET")]
    public class One2OneConversationByIdRequest : IReturn<One2OneConversation>
    {
        /// <summary>
        /// The id of the conversation to get.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation to load.")]
        public int Id { get; set; }
    }
}

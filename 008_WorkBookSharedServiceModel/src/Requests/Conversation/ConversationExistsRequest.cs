namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    using ServiceStack;

    /// <summary>
    /// Two routes share this request: one fills ConversationId from the path, the other fills
    /// ReferenceType and ReferenceId. All three are nullable because each route leaves the other
    /// fields unset, so the handler receives either an id or a reference pair, never a value for
    /// both from the path.
    /// </summary>
    [Api("Check if a conversation exists.")]
    [Route("/conversation/{ConversationId}/exists", "GET")]
    [Route("/conversation/referencetype/{ReferenceType}/referenceid/{ReferenceId}/exists", "GET")]
    public class ConversationExistsRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the conversation to check if it exists or not
        /// </summary>
        [ApiMember(Name = "ConversationId", Description = "Conversation Id to check if the conversation exists.", ParameterType = "query", DataType = "Path", IsRequired = false)]
        public int? ConversationId { get; set; }

        /// <summary>
        /// ReferenceType to check if the conversation exists or not
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Reference type linked to the conversation.", ParameterType = "query", DataType = "Path", IsRequired = false)]
        public int? ReferenceType { get; set; }

        /// <summary>
        /// ReferenceId to check if the conversation exists or not
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "Reference id linked to the conversation.", ParameterType = "query", DataType = "Path", IsRequired = false)]
        public int? ReferenceId { get; set; }
    }
}

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using WorkBook.Shared.ServiceModel.DTO.Conversation;

    using ServiceStack;

    #endregion

    /// <summary>
    /// Declared IReturnVoid even though the summary says a comment is fetched, so typed clients get
    /// no typed response from this call.
    /// </summary>
    [Api("Get a specific comment from a conversation")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}", "GET")]
    public class GetConversationCommentRequest : IReturnVoid
    {
        /// <summary>
        /// The id of the conversation for which the comment is being fetched.
        /// </summary>
        public int ConversationId { get; set; }

        /// <summary>
        /// The id of the comment to get.
        /// </summary>
        public int CommentId { get; set; }
    }

    /// <summary>
    /// Has no Route or Api attribute, so it is not exposed as a documented endpoint through these
    /// attributes. ConversationIds is an IEnumerable and may be null.
    /// </summary>
    public class GetConversationCommentsRequest : IReturnVoid
    {
        /// <summary>
        /// The ids of the conversations for which the comments are being fetched.
        /// </summary>
        public IEnumerable<int> ConversationIds { get; set; }
    }
    
    /// <summary>
    /// Hours is a decimal but documented as a double-format number. Date is optional; when it is
    /// null, the date used is decided outside this contract.
    /// </summary>
    [Api("Post a time entry for a specific comment on a task or job conversation.")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}/timeentry", "POST")]
    public class ConversationCommentTimeEntryRequest : IReturn<FullConversationDTOVisualization>
    {
        /// <summary>
        /// The id of the conversation on which the time entry is being posted.
        /// </summary>
        [ApiMember(Name = "ConversationId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation in which to post the time entry.")]
        public int ConversationId { get; set; }

        /// <summary>
        /// The id of the comment to which the time entry is associated.
        /// </summary>
        [ApiMember(Name = "CommentId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the comment with which the time entry will be associated.")]
        public int CommentId { get; set; }

        /// <summary>
        /// The number of hours registered in the time entry.
        /// </summary>
        [ApiMember(Name = "Hours", ParameterType = "body", DataType = "number", Format = "double", IsRequired = true, Description = "Number of hours to register.")]
        public decimal Hours { get; set; }

        /// <summary>
        /// The date at which the time entry is registered.
        /// </summary>
        [ApiMember(Name = "Date", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date at which the time entry is to be made.")]
        public DateTime? Date { get; set; }
    }

    /// <summary>
    /// All three ids come from the path, so each is always bound as an int; a missing link surfaces
    /// from the handler, not from binding.
    /// </summary>
    [Api("Get a link from a comment.")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}/link/{LinkId}", Verbs = "GET")]
    public class ConversationCommentLinkRequest : IReturn<ConversationsCommentsLinksDTO>
    {
        /// <summary>
        /// The id of the conversation for which the link is being fetched.
        /// </summary>
        [ApiMember(Name = "ConversationId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation in which the link belongs.")]
        public int ConversationId { get; set; }

        /// <summary>
        /// The id of the comment to which the link is attached.
        /// </summary>
        [ApiMember(Name = "CommentId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the comment to which the link is attached.")]
        public int CommentId { get; set; }

        /// <summary>
        /// The id of the link to get.
        /// </summary>
        [ApiMember(Name = "LinkId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the link.")]
        public int LinkId { get; set; }
    }
}

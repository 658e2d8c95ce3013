/*
 * In-process-only counterpart of the public comment edit request. Restrict hides it from metadata
 * and refuses calls that do not come from inside the process, so only server code can send it.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    /// <summary>
    /// Edits an existing conversation comment.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ConversationCommentEditInternalRequest : IReturn<DTO.Conversation.ConversationsCommentsDTO>, IPost
    {
        // Same definition as ApiMembers in ConversationCommentEditRequest
        [Reference]
        public int Id { get; set; }
        [Reference]
        public int ConversationId { get; set; }
        [Reference]
        public bool? SkipJobOwnerChecks { get; set; }
        [Reference]
        public string Text { get; set; }
        [Reference]
        public string HTML { get; set; }
        [Reference]
        public bool? IsPrivate { get; set; }
        [Reference]
        public bool? IsAutoInserted { get; set; }
        [Reference]
        public bool? DisplayAttachment { get; set; }
        /// <summary>
        /// The flags from here down have no counterpart in the public edit request and carry no
        /// Reference attribute. All are nullable, so unset differs from false.
        /// </summary>
        public bool? SkipMentions { get; set; }
        public bool? IgnoreTags { get; set; }
        public bool? SkipAccessCheck { get; set; }
        public bool? SkipResourceMentions { get; set; }        
        public bool? CurrentUserMarkUnread { get; set; }
    }
}

/*
 * In-process-only version of the create-comment request. Restrict refuses external calls and hides
 * it from metadata, and IPut marks it as PUT. Its Reference-tagged fields mirror
 * PutConversationCommentRequest, including AutoInserted, ResourceId and SkipMentions, which that
 * public request excludes from serialization. The last three nullable flags exist only here.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    /// <summary>
    /// Creates a new conversation comment.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class PutConversationCommentInternalRequest : IReturn<ConversationsCommentsDTO>, IPut
    {
        /// <summary>
        /// Non-nullable, so an unset conversation id is 0.
        /// </summary>
        [Reference]
        public int ConversationId { get; set; }

        // ApiMembers defined in PutConversationCommentRequest
        [Reference]
        public string Text { get; set; }
        [Reference]
        public string HTML { get; set; }
        [Reference]
        public bool IsPrivate { get; set; }

        [Reference]
        public List<string> Resources { get; set; }
        [Reference]
        public Dictionary<string, string> Links { get; set; }
        [Reference]
        public int? ReplyCommentId { get; set; }
        /// <summary>
        /// A plain bool here as well. In the public request the serializer skips this field, so
        /// this class is where a true value can be given.
        /// </summary>
        [Reference]
        public bool AutoInserted { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from resource id 0.
        /// </summary>
        [Reference]
        public int? ResourceId { get; set; }

        [Reference]
        public bool SkipMentions { get; set; }

        [Reference]
        public bool? SkipJobOwnerChecks { get; set; }

        [Reference]
        public bool? DisplayAttachment { get; set; } 
        
        /// <summary>
        /// This will ignore creating tags from the comment. 
        /// Used by GMail Integration only
        /// </summary>
        [Reference]
        public bool IgnoreTags { get; set; }

        /// <summary>
        /// Carries Reference like the public fields above. The three flags after it do not.
        /// </summary>
        [Reference]
        public bool? SkipAuthorStatusCheck { get; set; }
        /// <summary>
        /// Nullable, so an unset value is null rather than false.
        /// </summary>
        public bool? SkipAccessCheck { get; set; }
        public bool? SkipResourceMentions { get; set; }
        
        /// <summary>
        /// Nullable and without Reference, like the two flags just above.
        /// </summary>
        public bool? CurrentUserMarkUnread { get; set; }
    }
}

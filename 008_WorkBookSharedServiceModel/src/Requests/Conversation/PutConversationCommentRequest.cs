/*
 * Public request DTO that adds a comment to a conversation by PUT on a route carrying the
 * conversation id, and is answered with a ConversationsCommentsDTO. The serializer skips fields
 * marked IgnoreDataMember, so a JSON body cannot set them. The in-process
 * PutConversationCommentInternalRequest declares the same fields without that exclusion.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    /// <summary>
    /// Creates a new conversation comment.
    /// </summary>
    [OpenApiExport]
    [Api("Create a new conversation comment")]
    [Route("/conversation/{ConversationId}/comment", "PUT")]
    public class PutConversationCommentRequest : IReturn<ConversationsCommentsDTO>
    {
        /// <summary>
        /// Bound from the {ConversationId} segment of the route.
        /// </summary>
        [ApiMember(Name = "ConversationId", Description = "The conversation id where the comment should be added to.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ConversationId { get; set; }

        [ApiMember(Name = "Text", Description = "The text of the comment.", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Text { get; set; }
        /// <summary>
        /// HTML, and the Resources, Links and ReplyCommentId fields below, carry no ApiMember
        /// metadata. They have no IgnoreDataMember either, so they still deserialize from the
        /// request.
        /// </summary>
        public string HTML { get; set; }

        [ApiMember(Name = "IsPrivate", Description = "Whether the comment should be private or public.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool IsPrivate { get; set; }

        public List<string> Resources { get; set; }
        public Dictionary<string, string> Links { get; set; }
        public int? ReplyCommentId { get; set; }

        /// <summary>
        /// The serializer skips this field, so a client cannot set it through the body, and it
        /// stays false unless server code assigns it.
        /// </summary>
        [IgnoreDataMember]
        public bool AutoInserted { get; set; }
        /// <summary>
        /// Skipped by the serializer for the same reason, so it stays null unless server code
        /// assigns it.
        /// </summary>
        [IgnoreDataMember]
        public int? ResourceId { get; set; }
        /// <summary>
        /// Also excluded from serialization, so client input leaves it false.
        /// </summary>
        [IgnoreDataMember]
        public bool SkipMentions { get; set; }

        /// <summary>
        /// Nullable, so omitting it yields null rather than false.
        /// </summary>
        [ApiMember(Name = "SkipJobOwnerChecks", Description = "Whether to skip the check if the added user is connected to job owner or not.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? SkipJobOwnerChecks { get; set; }

        [ApiMember(Name = "DisplayAttachment", Description = "Controls showing the attachments in a comment.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? DisplayAttachment { get; set; }   

        /// <summary>
        /// This will ignore creating tags from the comment. 
        /// Used by GMail Integration only
        /// </summary>
        [ApiMember(Name = "IgnoreTags", Description = "Don't create tags from the comment.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool IgnoreTags { get; set; }

        /// <summary>
        /// Nullable, so null can be told apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "SkipAuthorStatusCheck", Description = "Whether to skip the check that sets the ticket status based on system variable 815. Only for conversations for tickets.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? SkipAuthorStatusCheck { get; set; }
    }
} 

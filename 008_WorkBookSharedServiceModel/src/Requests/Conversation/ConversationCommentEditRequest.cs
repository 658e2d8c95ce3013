/*
 * Public request DTO for editing a comment, posted to a route that carries both the conversation
 * id and the comment id, and answered with a ConversationsCommentsDTO. Its fields match the first
 * fields of ConversationCommentEditInternalRequest, which adds further flags. IsAutoInserted is
 * marked IgnoreDataMember, so the serializer skips it and a client body cannot set it.
 */
using ServiceStack;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    /// <summary>
    /// Edits an existing conversation comment.
    /// </summary>
    [Api("Edit an existing conversation comment.")]
    [Route("/conversation/{ConversationId}/comment/{Id}", "POST")]
    public class ConversationCommentEditRequest : IReturn<ConversationsCommentsDTO>
    {
        /// <summary>
        /// Filled from the {Id} segment of the route. As a plain int it is 0 if no value is
        /// supplied.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the comment.", ParameterType = "body", DataType = "Integer", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Taken from {ConversationId} in the path, so a single URL names both the comment and its
        /// conversation.
        /// </summary>
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation in which the comment belongs.", ParameterType = "body", DataType = "Integer", IsRequired = true)]
        public int ConversationId { get; set; }

        [ApiMember(Name = "SkipJobOwnerChecks", Description = "Whether to skip the check if the added user is connected to job owner or not.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? SkipJobOwnerChecks { get; set; }

        [ApiMember(Name = "Text", Description = "The comment in a form of plain text.", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Text { get; set; }

        [ApiMember(Name = "HTML", Description = "The comment in an HTML form.", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string HTML { get; set; }

        /// <summary>
        /// Nullable, so omitting it yields null rather than false.
        /// </summary>
        [ApiMember(Name = "IsPrivate", Description = "Wheter the comment is private or public.", ParameterType = "body", DataType = "boolean", IsRequired = true)]
        public bool? IsPrivate { get; set; }
        
        /// <summary>
        /// Is an automated comment, like status changes etc.?
        /// </summary>
        [ApiMember(Name = "IsAutoInserted", Description = "Whether the comment is autoinserted.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        [IgnoreDataMember]
        public bool? IsAutoInserted { get; set; }

        /// <summary>
        /// Nullable like the other optional flags, so null stands for no choice from the client.
        /// </summary>
        [ApiMember(Name = "DisplayAttachment", Description = "Controls showing the attachments in a comment.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? DisplayAttachment { get; set; }
    }
}

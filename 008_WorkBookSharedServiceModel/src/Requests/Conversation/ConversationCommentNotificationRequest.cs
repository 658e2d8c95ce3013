using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    /// <summary>
    /// Writes a comment on a conversation and tells its recipients: the resources named by id and the internal recipients
    /// named by e-mail address, who get the comment as an e-mail (EmailTemplateName names the kind of mail). Written from
    /// its caller (074's job status triggers, which put it in process and over HTTP to this route).
    /// </summary>
    [Route("/conversation/commentnotification", "PUT")]
    public class ConversationCommentNotificationRequest : IReturnVoid
    {
        public InsertConversationRequest Conversation { get; set; }

        public List<int> RecipientsIds { get; set; }

        public string Subject { get; set; }

        public List<ConversationInternalRecepient> InternalRecipient { get; set; }

        public string EmailTemplateName { get; set; }

        public string BigDataAccessRequestedByResource { get; set; }
    }
}

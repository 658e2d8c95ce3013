namespace WorkBook.Shared.ServiceModel.DTO.Conversation
{
    /// <summary>
    /// A recipient of a conversation comment notification (ConversationCommentNotificationRequest) reached by e-mail.
    /// </summary>
    public class ConversationInternalRecepient
    {
        public string Email { get; set; }

        public int ResourceId { get; set; }

        public string Name { get; set; }
    }
}

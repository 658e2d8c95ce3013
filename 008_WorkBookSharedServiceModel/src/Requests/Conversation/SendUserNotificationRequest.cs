using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    /// <summary>
    /// Sends notifications to users that has previously taken part in this conversation.
    /// </summary>
    public class SendUserNotificationRequest : IReturnVoid
    {
        /// <summary>
        /// The conversation to send notifications for.
        /// </summary>
        public ConversationDTO Conversation { get; set; }
        /// <summary>
        /// A list of resource ids that should receive notification. This will not include the person creating the mention.
        /// </summary>
        public ConversationResourceListing Resources { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// If supplied, we will not send any notifications, only update the users UnreadByUsers counters on the comment,
        /// and update conversationresources and comment and mention count.
        /// </summary>
        public bool Silent { get; set; }
        
        /// <summary>
        /// If supplied, we will not send any notifications for V8, only update the users.
        /// and update conversationresources and comment and mention count.
        /// </summary>
        public bool IgnoreV8 { get; set; }

        /// <summary>
        /// Asks for the unread counter to be updated for the badge, even when the change came
        /// without a comment.
        /// </summary>
        public bool UpdateCounter { get; set; } // a workaround to only give badge notification to technician when priority changes without a conversation (10086).
    }
}

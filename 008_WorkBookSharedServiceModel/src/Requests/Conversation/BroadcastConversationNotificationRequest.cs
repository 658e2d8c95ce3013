/*
 * Carries a conversation, a notification type string and an optional user id to a broadcast call
 * that declares no route and returns no response DTO.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    public class BroadcastConversationNotificationRequest : IReturnVoid
    {
        public ConversationDTO Conversation { get; set; }
        public string Type { get; set; }

        public int? User { get; set; }
    }
}

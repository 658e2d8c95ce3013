/*
 * Handles "UnreadConversationsNotification" by refreshing the unread count of the conversation
 * whose id is the payload.
 */
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("UnreadConversationsNotification")]
    public class UnreadConversationsNotificationHandler : ISessionNotificationHandler
    {
        ProfileSettingDomainContext domainContext = new ProfileSettingDomainContext();

        public void NotificationReceived(string data)
        {
            int conversationId;
            // A non-numeric payload is ignored.
            if (int.TryParse(data, out conversationId))
            {
                ConversationHelper.UpdateConversationUnreadCount(conversationId);
            }
        }
    }
}

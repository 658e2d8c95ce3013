/*
 * Handles "ConversationRemoveNotification" by reporting a Remove event for the conversation id in
 * the payload, with no comment or sender.
 */
using System.Linq;
using WorkBook.Client.Controls.Notification;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("ConversationRemoveNotification")]
    public class ConversationRemoveHandler : ISessionNotificationHandler
    {
        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public void NotificationReceived(string data)
        {
            // Only the text before the first semicolon is used; "42;x" gives 42.
            if (data.Contains(";"))
            {
                string[] split = data.Split(';');
                data = split[0];
            }

            int conversationId;
            // A non-numeric payload is ignored.
            if (int.TryParse(data, out conversationId))
            {
                ConversationHelper.NotifyAboutEvent(conversationId, null, null, ConversationNotificationType.Remove);
            }
        }
    }
}

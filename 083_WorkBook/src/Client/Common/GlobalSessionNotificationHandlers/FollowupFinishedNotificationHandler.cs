/*
 * Handles "FollowupFinishedNotification" by parsing the payload as a conversation id and taking no
 * further action; a non-numeric payload leaves the id at zero.
 */
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("FollowupFinishedNotification")]
    public class FollowupFinishedNotificationHandler : ISessionNotificationHandler
    {
        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public void NotificationReceived(string data)
        {
            int conversationId;
            int.TryParse(data, out conversationId);
        }
    }
}

/*
 * Handles "ConversationRemoveGroupNotification", with the same "groupIds.conversationId" payload
 * as the add handler (for example "3;7.42"), and passes true to UpdateConversationGroups.
 */
using System.Linq;
using WorkBook.Client.Controls.Notification;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("ConversationRemoveGroupNotification")]
    public class ConversationRemoveGroupHandler : ISessionNotificationHandler
    {
        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public void NotificationReceived(string data)
        {
            var result = data.Split('.');

            // A payload without exactly one dot is ignored.
            if (result.Length != 2)
            {
                return;
            }

            var groupIdArray = result[0].Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
            // int.Parse throws on a non-numeric id.
            var groupIds = groupIdArray.Select(x => int.Parse(x)).ToList();
            var conversationId = int.Parse(result[1]);

            ConversationHelper.UpdateConversationGroups(groupIds, conversationId, true);
        }
    }
}

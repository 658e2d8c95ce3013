/*
 * Handles "ConversationApprovalNotification": reads a conversation id from the payload, loads the
 * conversation notification for it, and reports an Approve event with the current user as sender.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.Notification;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("ConversationApprovalNotification")]
    public class ConversationApprovalNotificationHandler : ISessionNotificationHandler
    {
        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public void NotificationReceived(string data)
        {
            // Only the text before the first semicolon is used; "15;x" gives 15.
            if (data.Contains(";"))
            {
                string[] split = data.Split(';');
                data = split[0];
            }

            int notificationId;
            // A non-numeric payload is ignored.
            if (int.TryParse(data, out notificationId))
            {
                var notificationItemQuery = domainContext.GetConversationNotificationByConversationQuery(notificationId);
                // RefreshCurrent overwrites cached entities with server values; the
                // fire-and-forget flag keeps a failed load from throwing.
                var loadOperation = domainContext.Load(notificationItemQuery, LoadBehavior.RefreshCurrent, true);
                loadOperation.Completed += (ss, ee) =>
                {
                    var operation = (LoadOperation<ConversationNotification>)ss;
                    // The context may hold other notifications, so the one for this conversation
                    // is picked; if none matches, nothing happens.
                    var notificationItem = operation.Entities.FirstOrDefault(x => x.ConversationId == notificationId);

                    if (notificationItem == null)
                    {
                        return;
                    }

                    // The comment id comes from the loaded notification, not from the payload.
                    ConversationHelper.NotifyAboutEvent(
                        notificationItem.ConversationId,
                        notificationItem.CommentId,
                        MainPage.Instance.CurrentAccount.UserID,
                        ConversationNotificationType.Approve);
                };
            }
        }
    }
}

/*
 * Handles "ConversationUpdateNotification", whose payload is a comment id with an optional option
 * after a semicolon. It loads the notification for that comment, may show a toast, and then
 * reports an Update event. A toast appears only when the option is not "silent", the sender is not
 * the current user, and the comment is not private while the user is a portal user.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.Notification;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("ConversationUpdateNotification")]
    public class ConversationUpdateHandler : ISessionNotificationHandler
    {
        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public void NotificationReceived(string data)
        {
            // A null or empty payload is ignored.
            if (string.IsNullOrEmpty(data))
            {
                return;
            }

            var option = string.Empty;

            if (data.Contains(";"))
            {
                string[] split = data.Split(';');
                data = split[0];
                // "125;silent" gives id 125 and option "silent"; "125;" gives an empty option.
                option = split[1];
            }

            int notificationId;
            if (int.TryParse(data, out notificationId))
            {
                var notificationItemQuery = domainContext.GetConversationNotificationByCommentQuery(notificationId);
                // Refreshes cached entities with server values; a failed load does not throw.
                var loadOperation = domainContext.Load(notificationItemQuery, LoadBehavior.RefreshCurrent, true);
                loadOperation.Completed += (ss, ee) =>
                {
                    var operation = (LoadOperation<ConversationNotification>)ss;
                    // Picks the notification for this comment; if none is loaded, nothing follows.
                    var notificationItem = operation.Entities.FirstOrDefault(x => x.CommentId == notificationId);

                    if (notificationItem == null)
                    {
                        return;
                    }

                    // No toast for the user's own comments or for silent updates.
                    if (option != "silent" && notificationItem.SenderId != MainPage.Instance.CurrentAccount.UserID)
                    {
                        // Private comments are not shown to portal users.
                        if (!notificationItem.Private || !MainPage.Instance.CurrentAccount.PortalUser)
                        {
                            // Uses the reference icon resource when one is set, otherwise the
                            // sender's id; both toasts link to the conversation.
                            if (!string.IsNullOrEmpty(notificationItem.ReferenceIcon))
                            {
                                MainPage.Instance.CreateNotification(new NotificationItem($"WorkBook.SharedResources;component/Resources/{notificationItem.ReferenceIcon}", notificationItem.Topic, notificationItem.Message, 6, NotificationColor.Green, $"ConversationCenterMain?id={notificationItem.ConversationId}"));
                            }
                            else
                            {
                                MainPage.Instance.CreateNotification(new NotificationItem(notificationItem.SenderId, notificationItem.Topic, notificationItem.Message, 6, NotificationColor.Green, $"ConversationCenterMain?id={notificationItem.ConversationId}"));
                            }
                        }
                    }

                    // Runs even when no toast was shown.
                    ConversationHelper.NotifyAboutEvent(
                        notificationItem.ConversationId,
                        notificationItem.CommentId,
                        notificationItem.SenderId,
                        ConversationNotificationType.Update);
                };
            }
        }
    }
}

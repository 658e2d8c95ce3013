/*
 * Handles the "ConversationNotification" session push. The payload is parsed as a comment id, and
 * the matching conversation notification is loaded through a domain context that lives as long as
 * the handler. When the load completes, a green notification is shown on the main page unless the
 * current account sent it. The event is then passed to ConversationHelper.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;

using DevExpress.Xpf.Core;

using WorkBook.Client.Controls.Notification;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("ConversationNotification")]
    public class InstantNotificationHandler : ISessionNotificationHandler
    {
        private ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();
        public void NotificationReceived(string data)
        {
            int notificationId;
            // Payloads that do not parse as an integer are ignored without any load.
            if (int.TryParse(data, out notificationId))
            {
                var query = domainContext.GetConversationNotificationByCommentQuery(notificationId);
                // RefreshCurrent overwrites entities already cached in this long-lived context
                // with the server's current values.
                var loadOp = domainContext.Load(query, LoadBehavior.RefreshCurrent, true);

                loadOp.Completed += (ss, ee) =>
                {
                    var op = ss as LoadOperation<ConversationNotification>;
                    // The loaded set is filtered again by CommentId. If nothing matches, the
                    // handler stops before showing a notification or calling NotifyAboutEvent.
                    var cnn = op.Entities.FirstOrDefault(x => x.CommentId == notificationId);
                    if(cnn == null)
                        return;
                    if(cnn.SenderId != MainPage.Instance.CurrentAccount.UserID)
                    {
                        // A reference icon is turned into a shared-resources image path. Without
                        // one, the sender id is passed in its place.
                        if (!string.IsNullOrEmpty(cnn.ReferenceIcon))
                        {
                            MainPage.Instance.CreateNotification(new NotificationItem("WorkBook.SharedResources;component/Resources/" + cnn.ReferenceIcon, cnn.Topic,
                                                                                         cnn.Message, 6, NotificationColor.Green,  "ConversationCenterMain"));
                        }
                        else
                        {
                            MainPage.Instance.CreateNotification(new NotificationItem(cnn.SenderId, cnn.Topic, cnn.Message, 6, NotificationColor.Green, "ConversationCenterMain"));
                        }
                    }
                    // This runs for the user's own messages too, even though they get no
                    // notification.
                    ConversationHelper.NotifyAboutEvent(notificationId, cnn.SenderId, false);
                };
            }
        }
    }

}

/*
 * Handles a server push that a conversation comment was added. The payload is a comment id,
 * optionally followed by ";" and an option, for example "42" or "42;silent". The handler loads the
 * matching notification through its own domain context. It then shows a green popup, unless the
 * option is "silent" or the current user sent it. In both cases it passes the event on to
 * ConversationHelper.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.Notification;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute(EnumSessionNotification.ConversationAddNotification)]
    public class ConversationAddHandler : ISessionNotificationHandler
    {
        /// <summary>
        /// Each handler instance keeps its own context, so entities loaded by one handler instance
        /// are cached only in that context.
        /// </summary>
        private readonly ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();
        public void NotificationReceived(string data)
        {
            string[] spl;
            int notificationId;
            string option = string.Empty;
            // For "42;silent", data becomes "42" and option becomes "silent". Any segments after
            // the second are ignored.
            if (data.Contains(";"))
            {
                spl = data.Split(';');
                data = spl[0];
                option = spl[1];
            }
            // A non-numeric id ends the handler quietly, and nothing is loaded.
            if (int.TryParse(data, out notificationId))
            {
                // RefreshCurrent overwrites a cached entity with the same key with fresh server
                // values.
                var lo = domainContext.Load(domainContext.GetConversationNotificationByCommentQuery(notificationId), LoadBehavior.RefreshCurrent, true);
                lo.Completed += (ss, ee) =>
                {
                    var op = (LoadOperation<ConversationNotification>)ss;
                    var notification = op.Entities.FirstOrDefault(x => x.CommentId == notificationId);
                    if (notification == null)
                        return;
                    // Silent notifications and notifications the user sent themself still reach
                    // NotifyAboutEvent below. Only the popup is skipped.
                    if (option != "silent" && notification.SenderId != MainPage.Instance.CurrentAccount.UserID)
                    {
                        // A reference icon is used as a resource path. Without one, the popup is
                        // built from the sender id instead.
                        if (!string.IsNullOrEmpty(notification.ReferenceIcon))
                            MainPage.Instance.CreateNotification(new NotificationItem("WorkBook.SharedResources;component/Resources/" + notification.ReferenceIcon, notification.Topic, notification.Message, 6, NotificationColor.Green, "ConversationCenterMain"));
                        else
                            MainPage.Instance.CreateNotification(new NotificationItem(notification.SenderId, notification.Topic, notification.Message, 6, NotificationColor.Green, "ConversationCenterMain"));
                    }
                    ConversationHelper.NotifyAboutEvent(notification.ConversationId, notification.CommentId, notification.SenderId, ConversationNotificationType.Add);
                };
            }
        }
    }
}

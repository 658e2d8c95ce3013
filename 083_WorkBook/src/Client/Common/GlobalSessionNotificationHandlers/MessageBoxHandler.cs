/*
 * Shows the raw payload text as a yellow info popup, with no title and an empty target string.
 */
using WorkBook.Client.Controls.Notification;
using WorkBook.Server.Services;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute(EnumSessionNotification.MessageBox)]
    public class MessageBoxHandler : ISessionNotificationHandler
    {
        public void NotificationReceived(string data)
        {
            MainPage.Instance.CreateNotification(new NotificationItem(NotificationIcon.Info, null, data, -1, NotificationColor.Yellow, ""));
        }
    }
}

/*
 * Handles "ScreenNotification" by showing the payload as a warning toast with a fixed English
 * title; the payload is added after "Message: " as it is.
 */
using WorkBook.Client.Controls.Notification;
using WorkBook.Server.Services;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("ScreenNotification")]
    public class ScreenNotificationHandler : ISessionNotificationHandler
    {
        ProfileSettingDomainContext domainContext = new ProfileSettingDomainContext();

        public void NotificationReceived(string data)
        {
            MainPage.Instance.CreateNotification(
                new NotificationItem(
                    string.Format("WorkBook.SharedResources;component/Resources/{0}", "warning_16.png"),
                    "Something has gone wrong",
                    "Message: " + data,
                    6,
                    NotificationColor.White,
                    ""));
        }
    }
}

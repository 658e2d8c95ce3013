/*
 * Handles "NewPrivateMailImportSomeFailed": it reloads the mail import page and shows a mail toast
 * with message 64681 that opens mail import on click. The payload is not used.
 */
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("NewPrivateMailImportSomeFailed")]
    public class MailImportHandler2 : ISessionNotificationHandler
    {
        public void NotificationReceived(string data)
        {
            // Reloads the page so it shows current import data.
            UriMapping.ReloadPage("DocumentsAndMails/MailImport");
            Controls.Notification.NotificationItem item = new Controls.Notification.NotificationItem(Controls.Notification.NotificationIcon.MailIcon, "", WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64681), 6, Controls.Notification.NotificationColor.White, "");
            item.MouseLeftButtonUp += (ss, ee) =>
            {
                MainPage.Instance.NavigateTo("DocumentsAndMails/MailImport", null);
            };
            MainPage.Instance.CreateNotification(item);
        }
    }
}

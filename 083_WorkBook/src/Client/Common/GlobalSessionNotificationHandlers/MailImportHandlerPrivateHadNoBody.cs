/*
 * Handles "NewPrivateMailImportHadNoBody": it reloads the mail import page and shows a mail toast
 * with message 64683 that opens mail import when clicked. The payload is not used.
 */
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("NewPrivateMailImportHadNoBody")]
    public class MailImportHandlerPrivateHadNoBody : ISessionNotificationHandler
    {
        public void NotificationReceived(string data)
        {
            // Reloads the page so it shows current import data.
            UriMapping.ReloadPage("DocumentsAndMails/MailImport");
            WorkBook.Client.Controls.Notification.NotificationItem item = new WorkBook.Client.Controls.Notification.NotificationItem(Controls.Notification.NotificationIcon.MailIcon, "", WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64683), 6, WorkBook.Client.Controls.Notification.NotificationColor.White, "");
            item.MouseLeftButtonUp += (ss, ee) =>
            {
                MainPage.Instance.NavigateTo("DocumentsAndMails/MailImport", null);
            };
            MainPage.Instance.CreateNotification(item);
        }
    }
}

/*
 * Handles "NewPublicMailImportHadNoBody" in the same way as the private variant, with the same
 * message 64683 and a click that opens mail import. The payload is not used.
 */
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("NewPublicMailImportHadNoBody")]
    public class MailImportHandlerPublicHadNoBody : ISessionNotificationHandler
    {
        public void NotificationReceived(string data)
        {
            // Reloads the page so it shows current import data.
            UriMapping.ReloadPage("DocumentsAndMails/MailImport");
            Controls.Notification.NotificationItem item = new Controls.Notification.NotificationItem(Controls.Notification.NotificationIcon.MailIcon, "", WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64683), 6, Controls.Notification.NotificationColor.White, "");
            item.MouseLeftButtonUp += (ss, ee) =>
            {
                MainPage.Instance.NavigateTo("DocumentsAndMails/MailImport", null);
            };
            MainPage.Instance.CreateNotification(item);
        }
    }
}

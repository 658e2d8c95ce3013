/*
 * Handles "NewPublicMailImport" only when the user setting MailImportPublicRaiseNotification is
 * on: it reloads the mail import page and shows a toast whose text is message 64293 formatted with
 * the payload. Clicking the toast opens mail import.
 */
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("NewPublicMailImport")]
    public class PublicMailImportHandler : ISessionNotificationHandler
    {
        public void NotificationReceived(string data)
        {
            // When the setting is off, the notification is dropped with no reload.
            bool notifikasjonEnabled = ((App)App.Current).UserSettings.Get<bool>("MailImportPublicRaiseNotification");

            if (notifikasjonEnabled)
            {
                UriMapping.ReloadPage("DocumentsAndMails/MailImport");
                Controls.Notification.NotificationItem item = new Controls.Notification.NotificationItem(Controls.Notification.NotificationIcon.MailIcon, "", WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessageStringFormat(64293, new object[] { data }), 6, Controls.Notification.NotificationColor.White, "");
                item.MouseLeftButtonUp += (ss, ee) =>
                {
                    MainPage.Instance.NavigateTo("DocumentsAndMails/MailImport", null);
                };
                MainPage.Instance.CreateNotification(item);
            }
        }
    }
}

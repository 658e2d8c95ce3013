using System;
using System.Windows;
using System.Windows.Controls;
// using WorkBook.Client.Common.UriMapping; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Notification;
using WorkBook.Client.Controls.WBWidgets;
// using WorkBook.Client.Converters; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.HR.StaffPayroll3.Views; (namespace held by no part)
// using WorkBook.Client.Infrastructure; (namespace held by no part)
// using WorkBook.Client.Messaging; (namespace held by no part)
// using WorkBook.Client.Parameters; (namespace held by no part)
// using WorkBook.Client.SaveUiStateData.Managers; (namespace held by no part)
// using WorkBook.Client.SaveUiStateData.Serials; (namespace held by no part)
// using WorkBook.Client.SilverlightManagers.UiStateRelatedSettings; (namespace held by no part)
// using WorkBook.Client.ViewModels; (namespace held by no part)
using WorkBook.Client.Views;
// using WorkBook.Client.Views.Employee.Main; (namespace held by no part)
// using WorkBook.Client.Views.FinanceAdministration.DocumentsAndMails; (namespace held by no part)
// using WorkBook.Client.Views.Popups.Popup.FinanceAdministration.DocumentsAndMails; (namespace held by no part)
using WorkBook.Client.Views.Resourcebook3.Tabs;
// using WorkBook.UI.Controls.CustomControls.Dialogs; (namespace held by no part)
// using WorkBook.UI.Controls.CustomControls.Frames; (namespace held by no part)
using WorkBook.UI.Controls.Widget;
// using WorkBook.UI.Infrastructure.Extensions; (namespace held by no part)

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    /// <summary>
    /// Handles the "NewPrivateMailImportHadNoBody" session notification by reloading the mail
    /// import page and showing a clickable notification that leads back to it.
    /// </summary>
    [SessionNotificationHandler("NewPrivateMailImportHadNoBody")]
    public class MailImportHandlerHadNoBody : ISessionNotificationHandler
    {
        public void NotificationReceived(string data)
        {
            // The page is reloaded before the notification is shown, so an already open mail
            // import page displays the newly imported mail.
            Infrastructure.View.UriMapper.UriMapping.ReloadPage("DocumentsAndMails/MailImport");

            var item = new NotificationItem(NotificationIcon.MailIcon, "",
                EnumMessageBasicSettingHelper.GetMessage(64683),
                HADEnum.MailImportHadNoBody, NotificationColor.White, "");

            // Clicking the notification opens the mail import page; no callback runs after
            // navigation.
            item.MouseLeftButtonUp += (ss, ee) => { MainPage.Instance.NavigateTo("DocumentsAndMails/MailImport", (Action)null); };
            MainPage.Instance.CreateNotification(item);
        }
    }
}

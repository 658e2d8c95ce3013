/*
 * Ends the session on "Logout": it chooses a message, marks the application Dead and redirects to
 * the VersionCheckFailed view with that message.
 */
using System.Windows;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("Logout")]
    public class LogoutHandler : ISessionNotificationHandler
    {
        public void NotificationReceived(string data)
        {
            string message;
            // A numeric payload is a message id, any other text is shown as it is, and an empty
            // payload gets the default message.
            if (int.TryParse(data, out int messageId))
            {
                message = EnumMessageBasicSettingHelper.GetMessage(messageId);
            }
            else if (!string.IsNullOrEmpty(data))
            {
                message = data;
            }
            else
            {
                message = EnumMessageBasicSettingHelper.GetMessage(64303);
            }
            App app = (App)Application.Current;
            // Set before the redirect so other code sees the application as ended.
            app.CurrentState = ApplicationState.Dead;
            App.RedirectTo(new VersionCheckFailed(message, "", null));
        }
    }
}

using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;

namespace WorkBook.Client
{
    /// <summary>
    /// Changes a user's password (not in the first commit; written from its callers: App when the signed-in user's
    /// password has expired, the settings screens for the user's own login, the portal and resource screens for a
    /// contact's login). Without a login name it changes the signed-in user's password. When the current password is
    /// not required the server is told not to check it (ChangePassword's disableCurrentPassword).
    /// </summary>
    public partial class ChangePasswordChildWindow : ChildWindow
    {
        private const string NO_MATCH_TEXT = "The \"New password\" and \"Repeat new password\" fields do not match.";

        private readonly ProfileSettingDomainContext profileContext = new ProfileSettingDomainContext();
        private readonly bool originalPasswordRequired;
        private readonly string loginUserName;

        public ChangePasswordChildWindow(bool originalPasswordRequired, string loginUserName = null, string message = null)
        {
            InitializeComponent();

            this.originalPasswordRequired = originalPasswordRequired;
            this.loginUserName = string.IsNullOrEmpty(loginUserName) ? WebContext.Current.User.Name : loginUserName;

            currentPasswordPanel.Visibility = originalPasswordRequired ? Visibility.Visible : Visibility.Collapsed;
            if (!string.IsNullOrEmpty(message))
            {
                tbMessage.Text = message;
                tbMessage.Visibility = Visibility.Visible;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (newPasswordBox.Password != repeatNewPasswordBox.Password)
            {
                SetMessageText(NO_MATCH_TEXT);
                return;
            }

            IsEnabled = false;
            profileContext.ChangePassword(loginUserName, originalPasswordRequired ? currentPasswordBox.Password : null,
                newPasswordBox.Password, null, !originalPasswordRequired).Completed += (s, ee) =>
            {
                IsEnabled = true;
                var operation = (InvokeOperation)s;
                if (operation.HasError)
                {
                    operation.MarkErrorAsHandled();
                    SetMessageText(operation.Error.Message);
                    return;
                }
                DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void SetMessageText(string text)
        {
            lblMessage.Text = text;
            lblMessage.Visibility = Visibility.Visible;
        }
    }
}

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
        private readonly string currentPassword;
        private readonly DateTime? expirationDate;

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

        /// <summary>
        /// Form the settings and portal screens use when an administrator sets a login's password (isAutomatic: opened
        /// by the program for that login, not by its user). A given current password is sent as it is; firstLogin makes
        /// the new password expire at once, so that the user changes it at the first login; else expriredDate is sent.
        /// </summary>
        public ChangePasswordChildWindow(bool isAutomatic, string userName, string currentPassword, DateTime? expriredDate, bool firstLogin, bool originalPasswordRequired = false)
            : this(originalPasswordRequired, userName)
        {
            this.currentPassword = currentPassword;
            this.expirationDate = firstLogin ? DateTime.Now : expriredDate;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (newPasswordBox.Password != repeatNewPasswordBox.Password)
            {
                SetMessageText(NO_MATCH_TEXT);
                return;
            }

            IsEnabled = false;
            profileContext.ChangePassword(loginUserName, originalPasswordRequired ? currentPasswordBox.Password : currentPassword,
                newPasswordBox.Password, expirationDate, !originalPasswordRequired).Completed += (s, ee) =>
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

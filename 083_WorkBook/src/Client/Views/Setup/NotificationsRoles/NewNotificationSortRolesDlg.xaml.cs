/*
 * Dialog that creates a new notification role from the title the user types in. It saves the role
 * through its own domain context, so the caller reloads when the result is true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.Notifications;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Setup.NotificationsRoles
{
    public partial class NewNotificationSortRolesDlg : WBChildWindow
    {
        private string newNotificationRole;
        public string NewNotificationRole
        {
            get { return newNotificationRole; }
            set
            {
                newNotificationRole = value;
                NotifyPropertyChanged("NewNotificationRole");
            }
        }

        NotificationDomainContext domainContext = new NotificationDomainContext();


        public NewNotificationSortRolesDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // The window stays disabled until the submit finishes, so the role cannot be added
            // twice.
            IsEnabled = false;
            var newRecord = new Notification();
            newRecord.NotificationTitle = NewNotificationRole;
            domainContext.Notifications.Add(newRecord);

            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                if (((System.ServiceModel.DomainServices.Client.SubmitOperation)s2).HasError)
                {
                    // RejectChanges undoes every pending change in this dialog's context, which
                    // here is just the added role, and the dialog can then be used again.
                    domainContext.RejectChanges();
                    IsEnabled = true;
                }
                else
                {
                    DialogResult = true;
                }
            };
        }

    }
}

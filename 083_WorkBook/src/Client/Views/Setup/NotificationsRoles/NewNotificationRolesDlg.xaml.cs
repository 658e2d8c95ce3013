/*
 * Dialog that adds one item to a notification role. It offers only the enum entries from
 * GetEnumDescr(716) that the role does not already hold, and on OK it saves a new
 * NotificationsItem with all of its flags off through its own domain context. The calling page has
 * to reload to see the new item.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.Notifications;

namespace WorkBook.Client.Views.Setup.NotificationsRoles
{
    public partial class NewNotificationRolesDlg : WBChildWindow
    {
        public List<EnumDescr> EnumList { get; set; }

        private int newEnumValue;
        public int NewEnumValue
        {
            get { return newEnumValue; }
            set
            {
                newEnumValue = value;
                NotifyPropertyChanged("NewEnumValue");
            }
        }

        NotificationDomainContext domainContext = new NotificationDomainContext();

        private int notificationId;

        /// <summary>
        /// items are the role's current entries, and notificationId is the role that the new item
        /// will belong to.
        /// </summary>
        public NewNotificationRolesDlg(List<NotificationsItem> items, int notificationId)
        {
            this.notificationId = notificationId;

            var list = EnumMessageBasicSettingHelper.GetEnumDescr(716);
            EnumList = new List<EnumDescr>();

            foreach (var e716 in list)
            {
                // An entry is offered only if no existing item has the same ItemId; for example,
                // if the role holds ItemIds 2 and 5, those two values are left out of the list.
                var match = items.FirstOrDefault(x => e716.EnumVal == x.ItemId);
                if (match == null)
                {
                    EnumList.Add(e716);
                }
            }
            InitializeComponent();
            EnumDescrlist.ItemsSource = EnumList;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the window stops a second OK while the submit is running.
            IsEnabled = false;
            
            var newRecord = new NotificationsItem();
            newRecord.ItemId = NewEnumValue;
            newRecord.InstantEmailNotification = false;
            newRecord.InstantScreenNotification = false;
            newRecord.FollowupEmailNotification = false;
            newRecord.AllowUserOverride = false;
            newRecord.NotificationId = notificationId;
            
            domainContext.NotificationsItems.Add(newRecord);

            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                // When the save fails, the unsaved item is taken out of the context and the dialog
                // is enabled again so the user can retry or cancel, and when it succeeds the
                // dialog closes with a true result.
                if (((System.ServiceModel.DomainServices.Client.SubmitOperation)s2).HasError)
                {
                    domainContext.NotificationsItems.Remove(newRecord);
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

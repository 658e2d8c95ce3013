/*
 * Page for editing notification roles: a list of roles on one side and, in MainGrid, the items of
 * the role whose ID is NotificationId. Changing NotificationId reloads the data, which refreshes
 * the roles, calls NotificationsInitialize and, once that finishes, refreshes the items for the
 * current ID. Both add dialogs save through their own contexts, so a true result makes this page
 * reload. Flag toggles and cell edits change entities in the page's context, and a finished cell
 * edit submits them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.Sidebars;
// using WorkBook.UI.Infrastructure.Sidebars; (namespace held by no part)
// using WorkBook.UI.Infrastructure.View.Header; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.Notifications;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Client.Controls.DataGrid.Context; (namespace held by no part)
using System.Collections.Generic;
using System.Linq;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.WBDataGridColumns;
// using WorkBook.UI.Infrastructure.View.DataGrid.Context; (namespace held by no part)
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.NotificationsRoles
{
    [UriMapping("Setup/Notification")]
    public partial class NotificationRoles : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Setting a different value reloads the page with ChangedFilter, and setting the same
        /// value does nothing.
        /// </summary>
        public int NotificationId
        {
            get
            {
                return notificationId;
            }
            set
            {
                if (value != notificationId)
                {
                    notificationId = value;
                    NotifyPropertyChanged("NotificationId");
                    LoadData(LoadDataOperationArgs.ChangedFilter);
                }
            }
        }
        private int notificationId;

        private string notificationTitle;
        public string NotificationTitle
        {
            get { return notificationTitle; }
            set { notificationTitle = value; NotifyPropertyChanged("NotificationTitle"); }
        }
        NotificationDomainContext domainContext = new NotificationDomainContext();

        public NotificationRoles()
        {
            NewLoadDataMethod = true;
            // The field starts at 0, so setting 1 here passes the change check and starts the
            // first load.
            NotificationId = 1;

            InitializeComponent();
            NotificationSort.ItemsSource = domainContext.Notifications;
            MainGrid.ItemsSource = domainContext.NotificationsItems;


            this.MainGrid.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(MainGrid_RemovingSelectedRows);
            this.MainGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(MainGrid_AddingNewRow);
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Keeps IsBusy in step with the context, and the cell-edit handler reads it to avoid
            // starting overlapping submits.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        void MainGrid_AddingNewRow()
        {
            // The current items are passed in so the dialog leaves out entries the role already
            // has.
            NewNotificationRolesDlg NewDlg = new NewNotificationRolesDlg(domainContext.NotificationsItems.ToList(), NotificationId);
            NewDlg.Closed += (ss, ee) =>
            {
                if (NewDlg.DialogResult == true)
                {
                    OnLoadData(LoadDataOperationArgs.Reload);
                }
            };
            NewDlg.Show();
        }

        void MainGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // The entities are copied to a list before any of them are removed from the context.
            var notificationRoles = entities.Cast<NotificationsItem>().ToList<NotificationsItem>();

            foreach (var ns in notificationRoles)
            {
                domainContext.NotificationsItems.Remove(ns);
            }

            // A submit is sent only when something was actually removed.
            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges();
            }
        }
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // A plain Refresh does nothing here, and only other kinds of load fetch data.
            if (e == LoadDataOperationArgs.Refresh)
            {
                return;
            }
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetNotificationsQuery());

            // The items are fetched only after NotificationsInitialize completes, so they are read
            // after that server call has run.
            domainContext.NotificationsInitialize().Completed += (s2, e2) =>
            {
                DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetNotificationsItemsQuery(NotificationId));
            };
        }

        private void InstantEmailNotification_Checked(object sender, EventArgs e)
        {
            // Clicks made while loading or submitting are ignored, so the flag is not changed on
            // an entity that is being replaced or saved.
            if (domainContext.IsLoading || domainContext.IsSubmitting)
            {
                return;
            }
            var button = sender as Button;
            var Notification = button.DataContext as NotificationsItem;
            if (Notification == null)
            {
                return;
            }
            // The flag is flipped on the row's entity and the edit is committed, which leaves a
            // pending change in the context.
            Notification.InstantEmailNotification = !Notification.InstantEmailNotification;
            MainGrid.CommitEdit();
        }

        private void InstantScreenNotification_Checked(object sender, EventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting)
            {
                return;
            }
            var button = sender as Button;
            var Notification = button.DataContext as NotificationsItem;
            if (Notification == null)
            {
                return;
            }
            Notification.InstantScreenNotification = !Notification.InstantScreenNotification;
            MainGrid.CommitEdit();
        }

        private void FollowupEmailNotification_Checked(object sender, EventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting)
            {
                return;
            }
            var button = sender as Button;
            var Notification = button.DataContext as NotificationsItem;
            if (Notification == null)
            {
                return;
            }
            Notification.FollowupEmailNotification = !Notification.FollowupEmailNotification;
            MainGrid.CommitEdit();
        }

        private void AllowUserOverride_Checked(object sender, EventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting)
            {
                return;
            }
            var button = sender as Button;
            var Notification = button.DataContext as NotificationsItem;
            if (Notification == null)
            {
                return;
            }
            Notification.AllowUserOverride = !Notification.AllowUserOverride;
            MainGrid.CommitEdit();
        }

        private void btnCreateNew_Click(object sender, RoutedEventArgs e)
        {
            MainGrid.AddNewRow();
        }

        private void btnAddRole_Click(object sender, RoutedEventArgs e)
        {
            NewNotificationSortRolesDlg NewDlg = new NewNotificationSortRolesDlg();
            NewDlg.Closed += (ss, ee) =>
            {
                if (NewDlg.DialogResult == true)
                {
                    OnLoadData(LoadDataOperationArgs.Reload);
                }
            };
            NewDlg.Show();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (NotificationSort.SelectedItem != null)
            {
                var msgBox = new WorkBookMessageInputBox("WorkBook",
                    "Delete this notification role",
                    MessageBoxButtons.OKCancel, MessageBoxType.Question);

                msgBox.Closed += (ss, ee) =>
                {
                    if (msgBox.MessageBoxResult == System.Windows.MessageBoxResult.OK)
                    {
                        Notification notificationToDelete = (Notification)NotificationSort.SelectedItem;
                        domainContext.NotificationsDelete(notificationToDelete.NotificationId).Completed += (s2, e2) =>
                        {
                            // Moves to the first remaining role, or to 0 if none are left; the
                            // setter reloads only if the ID changed, so if the page was already on
                            // role 1 and role 1 is still first, nothing is reloaded.
                            NotificationId = domainContext.Notifications.FirstOrDefault() == null ? 0 : domainContext.Notifications.FirstOrDefault().NotificationId;
                        };
                    }
                };

                msgBox.Show();
            }
            else
            {
                var msgBox = new WorkBookMessageInputBox("WorkBook",
                    "Please select an item",
                    MessageBoxButtons.OK, MessageBoxType.Warning);

                msgBox.Show();
            }
        }


        private void OnMainDataGridCellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            MainGrid.CommitEdit();

            // Edits are submitted only when there are pending changes and no load or submit is
            // running, and the grid is refreshed straight after the submit is started.
            if (domainContext.HasChanges && !IsBusy)
            {

                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                MainGrid.Refresh();
            }
        }
        
        
    }

    
}

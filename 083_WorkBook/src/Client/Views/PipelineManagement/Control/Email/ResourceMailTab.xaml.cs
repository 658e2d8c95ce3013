/*
 * Shows one resource's mail documents in a horizontal and a vertical grid, one visible at a time,
 * and lets the user delete the selected mail. Setting ResourceId starts a load through the shared
 * domain context, and its completion binds both grids to the same DocumentMails collection. A
 * delete goes from click to confirm box to server delete, then reloads if no error is reported.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System;
using WorkBook.Client.Controls;
// using ClientCommon.Helper; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement;
using Infrastructure.View;

namespace WorkBook.Client.Views.PipelineManagement.Control.Email
{
    public partial class ResourceMailTab : BaseUserControlView
    {
        #region Variable

        /// <summary>
        /// Kept for the control's lifetime, so both grids and every reload share one DocumentMails
        /// collection.
        /// </summary>
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        private int? resourceId;

        #endregion

        #region Constructure
        public ResourceMailTab()
        {
            InitializeComponent();
        }

        #endregion
        #region Property
        public int? ResourceId
        {
            get { return this.resourceId; }
            set
            {
                this.resourceId = value;
                this.NotifyPropertyChanged("ResourceId");
                // Each assignment, even of the same value or null, asks for a reload.
                OnLoadData(true);
            }
        }
        #endregion

        protected override void OnLoadData(bool isReload)
        {
            // While inactive nothing is fetched; IsDirty marks the data as stale.
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }
            if (ResourceId.HasValue)
            {
                // Clearing first drops the previous resource's mails from the shared collection. A
                // null ResourceId leaves the grids unchanged.
                domainContext.DocumentMails.Clear();
                this.domainContext.Load(domainContext.GetMailListQuery(ResourceId)).Completed += ResourceMailTab_Completed;
            }
        }

        void ResourceMailTab_Completed(object sender, EventArgs e)
        {
            // Both grids show the same collection, so switching views keeps the rows; the first
            // mail is preselected when any came back.
            this.MailHorizontalGrid.ItemsSource = domainContext.DocumentMails;
            this.MailVerticalGrid.ItemsSource = domainContext.DocumentMails;
            if (domainContext.DocumentMails.Count > 0)
            {
                this.MailVerticalGrid.SelectedItem = domainContext.DocumentMails.First();
                this.MailHorizontalGrid.SelectedItem = domainContext.DocumentMails.First();
            }
        }

        private void OnDeleteMailClick(object sender, RoutedEventArgs e)
        {
            // && binds tighter than ||, so a delete starts only when the visible view's grid has a
            // selection.
            if(HorizontalView.Visibility == Visibility.Visible && MailHorizontalGrid.SelectedItem !=null || VerticalView.Visibility == Visibility.Visible  && MailVerticalGrid.SelectedItem!=null)
                DeleteEmail();
        }

        private void DeleteConfirmClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgbx = sender as WorkBookMessageInputBox;
            if (msgbx!=null && msgbx.MessageBoxResult == MessageBoxResult.OK)
            {
                // The row comes from whichever grid is visible when the box closes; its RDocId
                // names the mail to delete.
                DocumentMail selectedRow = HorizontalView.Visibility == Visibility.Visible ? MailHorizontalGrid.SelectedItem as DocumentMail : MailVerticalGrid.SelectedItem as DocumentMail;
                this.domainContext.MailDeleted(selectedRow.RDocId).Completed += DeleteCompleted;
            }
        }

        private void DeleteCompleted(object sender, EventArgs e)
        {
            // The list is reloaded only when CheckError reports no error.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                LoadData();
            }
        }

        private void OnChangeViewClick(object sender, RoutedEventArgs e)
        {
            // After each click exactly one of the two views is visible.
            if (HorizontalView.Visibility == Visibility.Visible)
            {
                HorizontalView.Visibility = Visibility.Collapsed;
                VerticalView.Visibility = Visibility.Visible;
            }
            else
            {
                HorizontalView.Visibility = Visibility.Visible;
                VerticalView.Visibility = Visibility.Collapsed;
            }
        }

        private void DeleteEmail()
        {
            string msg = EnumMessageBasicSettingHelper.GetMessage(60999);
            // The delete happens in DeleteConfirmClosed, and only if the box closes with OK.
            WorkBookMessageInputBox msgbx = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            msgbx.Closed += new EventHandler(DeleteConfirmClosed);
            msgbx.Show();
        }

    }
}

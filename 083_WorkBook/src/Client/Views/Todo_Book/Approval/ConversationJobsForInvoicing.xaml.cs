/*
 * Lists billable customer jobs ready for invoicing in a grid bound to the conversation domain
 * context, submits cell edits, links each row to its job's invoice header, and offers the same
 * right-click job status menu as the other approval views. IsBusy follows the context's loading
 * and submitting state through the PropertyChanged handler wired in the constructor. The status
 * menu keeps the clicked row and its JobStatusID property in fields, so menuItem_Click can write
 * the new status back onto that row when JobHelper reports the result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Server.Services.ProgressReporting; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using System.Windows.Media.Imaging;

using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
// using WorkBook.Client.Core.Interface; (namespace held by no part)

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    /// <summary>
    /// Jobs ready for invoicing
    /// </summary>
    public partial class ConversationJobsForInvoicing : Infrastructure.View.BaseUserControlView
    {
        ConversationFollowupDomainContext domainContext =
            new ConversationFollowupDomainContext();

        /// <summary>
        /// Constructor
        /// </summary>
        public ConversationJobsForInvoicing()
        {
            this.NewLoadDataMethod = true;

            InitializeComponent();

            // The grid binds directly to the entity set, so a Refresh updates the rows in place.
            MainGrid.ItemsSource = domainContext.BillableCustomerJobsReadyForInvoicings;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        protected override void OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // Reloads the list with the invoicing query each time the view loads data; nothing
            // runs on completion.
            domainContext.Refresh(domainContext.GetBillableCustomerJobsReadyForInvoicingQuery());
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy is true while a load or submit is running, and false once both are idle.
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits ignored while busy never reach SubmitChanges.
            if (IsBusy)
                return;

            // The edit is committed first, so HasChanges reflects the cell just changed.
            this.MainGrid.CommitEdit();

            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges();
            }
        }

        #region ChangeJobStatus

        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Only account types below 3 get the status menu.
            if (3 > MainPage.Instance.CurrentAccount.UserAcountType)
            {
                ChangeJobStatusContextMenu(sender, e);
            }
        }

        WBDataGridJobStatusPopup contextMenu;
        int oldValue;
        object dataContext;
        Type type;
        System.Reflection.PropertyInfo property;

        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e)
        {
            contextMenu = new WBDataGridJobStatusPopup();

            dataContext = ((FrameworkElement)(sender as Grid)).DataContext;
            type = ((FrameworkElement)(sender as Grid)).DataContext.GetType();
            // Looks up JobID first and falls back to JobId, so row types with either spelling
            // work.
            property = type.GetProperty("JobID");
            if (property == null)
                property = type.GetProperty("JobId");
            int? jobId = (int)property.GetValue(((FrameworkElement)(sender as Grid)).DataContext, null);

            // From here on, property refers to JobStatusID, which menuItem_Click later writes to.
            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue(((FrameworkElement)(sender as Grid)).DataContext, null);

            if (jobId != null)
            {
                var point = e.GetPosition(null);
                // Subtracting the position inside the grid anchors the menu to the grid's corner:
                // window (300, 200) and grid (40, 12) give X = 286 and Y = 196.
                double menuX = point.X + (16.0 - e.GetPosition((Grid)sender).X) + 10;
                point = e.GetPosition(null);
                double menuY = point.Y + (8.0 - e.GetPosition((Grid)sender).Y);
                // This code is to create context menu according to enum master setting.
                List<EnumDescr> jobstatuses = EnumMessageBasicSettingHelper.GetEnumDescr(33);
                foreach (EnumDescr item in jobstatuses)
                {
                    MenuItem menuItem = new MenuItem();
                    menuItem.Header = string.Format("{1} - {0}", item.EnumDescr1, item.EnumVal);
                    menuItem.Icon = new Image
                    {
                        Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + item.EnumVal + ".png", UriKind.Relative))
                    };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);
                    // The tag form value_jobId carries both numbers to the click handler.
                    menuItem.Tag = item.EnumVal + "_" + jobId;

                    contextMenu.Items.Add(menuItem);
                }
                contextMenu.VerticalOffset = menuY;
                contextMenu.HorizontalOffset = menuX;
                contextMenu.IsOpen = true;
            }
        }

        void menuItem_Click(object sender, RoutedEventArgs e)
        {
            // "4_1234" yields status 4 and jobId 1234.
            var temps = ((((MenuItem)sender)).Tag.ToString()).Split('_');
            int status = (int.Parse)(temps[0]);
            int jobId = (int.Parse)(temps[1]);

            // Locals keep the callback tied to the clicked row, even if another right-click
            // replaces the fields first.
            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(jobId, (JobHelper.JobStatusEnum)status, (ss) =>
            {
                // A true result stores the chosen status, and a JobStatusEnum result stores that
                // value; any other result leaves the row unchanged.
                if (ss is bool && (bool)ss)
                {
                    rowProperty.SetValue(rowContext, status, null);
                }
                else if (ss is JobHelper.JobStatusEnum)
                {
                    rowProperty.SetValue(rowContext, (int)(JobHelper.JobStatusEnum)ss, null);
                }
            }, null, false);
        }
        #endregion

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            Button job = sender as Button;
            // The row comes from the clicked button's DataContext, so the link opens the job on
            // the button's own row, not on the selected row.
            BillableCustomerJobsReadyForInvoicing item = job.DataContext as BillableCustomerJobsReadyForInvoicing;
            if (item != null)
            {
                // For a JobID of 57, this navigates to "JobBook/Invoice/InvoiceHeader?jobId=57".
                var msg = string.Format("JobBook/Invoice/InvoiceHeader?jobId={0}", item.JobID);
                MainPage.Instance.NavigateTo(msg);
            }
        }
    }
}

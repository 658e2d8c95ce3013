/*
 * Shows job ticket coupon rows from a ConversationFollowupDomainContext in a grid, reloads them
 * when the page's load hook runs, and submits grid edits through the same context. The page's
 * IsBusy follows the context's loading and submitting state, so edits are not submitted while a
 * load or submit is running. A row button opens the job's expenditure summary. A right-click on a
 * row opens a popup of job statuses for accounts whose type value is below 3. A chosen status goes
 * through JobHelper.ChangeJobStatus, and the callback writes the result into the row's JobStatusID
 * by reflection.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Infrastructure.View;
using System.Windows.Media.Imaging;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr;
using WorkBook.Server.Services.ConversationCenter;
// using WorkBook.Server.Services.JobRequest; (namespace held by no part)
// using WorkBook.Server.Services.CompanySetup; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
	[Infrastructure.View.UriMapper.UriMappingAttribute("FinanceAdministration/AdministrativeFollow-Up/JobListTicketCoupon")]
	public partial class JobTicketCoupon : BasePageView
	{
        /// <summary>
        /// One context backs the grid, the reload query, the busy state and the submit of edits.
        /// </summary>
        private ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
		public JobTicketCoupon()
		{
            NewLoadDataMethod = true;
			InitializeComponent();
            // The grid shows the context's entity set, so rows loaded by OnLoadData appear and
            // edits become pending changes.
            MainGrid.ItemsSource = domainContext.JobListTicketCoupons;
            // Without this handler IsBusy would not follow loads and submits, and the guard in
            // MainGrid_CellEditEnded would not see them.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
			
		}
        /// <summary>
        /// The right-click menu records the row and its JobStatusID property here for the click
        /// handler, which copies them for the status callback.
        /// </summary>
        WBDataGridJobStatusPopup contextMenu;
        /// <summary>
        /// Holds the row's JobStatusID as read when the menu was opened.
        /// </summary>
        private int oldValue;
        private object dataContext;
        private Type type;
        private System.Reflection.PropertyInfo property;
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // Reloads the grid's entity set from the admin coupon query; IsLoading becomes true
            // and marks the page busy.
            domainContext.Refresh<JobListTicketCoupon>(domainContext.GetJobListTicketCouponAdminQuery());
        }

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            Button tmpButton = sender as Button;
            // Rows of any other type leave toNavigateObject null, and nothing happens.
            JobListTicketCoupon toNavigateObject = (tmpButton as Button).DataContext as JobListTicketCoupon;
            if (toNavigateObject != null)
            {
                // A JobID of 1234 gives "JobBook/Expenditures/Summary?jobId=1234".
                MainPage.Instance.NavigateTo("JobBook/Expenditures/Summary?jobId=" + toNavigateObject.JobID, null);
            }
        }
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // For example, once SubmitChanges starts, IsSubmitting is true and further cell edits
            // are neither committed nor submitted until it finishes.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.IsBusy)
                return;

            // commit any changes
            MainGrid.CommitEdit();

            // submit changes to the domain context
            if (this.domainContext.HasChanges)
            {
                // Sends every pending change in the context and marks the page busy until the
                // submit ends.
                this.domainContext.SubmitChanges();
            }
        }
        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Account type values 0, 1 and 2 get the status menu; other values do nothing.
            if (3 > MainPage.Instance.CurrentAccount.UserAcountType)
            {
                ChangeJobStatusContextMenu(sender, e);
            }
        }
        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e)
        {
            contextMenu = new WBDataGridJobStatusPopup();
            dataContext = (sender as Grid).DataContext;
            // The row's runtime type lets properties be found by name on any row class.
            type = ((object)(sender as Grid).DataContext).GetType();
            // "JobID" is tried first, then "JobId".
            property = type.GetProperty("JobID");
            if (property == null)
            {
                property = type.GetProperty("JobId");
            }
            int? jobID = (int)property.GetValue((sender as Grid).DataContext, null);
            // The field is switched to JobStatusID, which the callback later writes to.
            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue((sender as Grid).DataContext, null);
            if (jobID != null)
            {
                // Places the popup from the grid's left and top edge, not at the pointer: page X
                // 300 and grid X 40 give 286; page Y 200 and grid Y 12 give 196.
                double horizontalOffset = e.GetPosition(null).X + (16 - e.GetPosition((sender as Grid)).X) + 10;
                double verticalOffset = e.GetPosition(null).Y + (8 - e.GetPosition((sender as Grid)).Y);

                var enumMessageDescrs = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSettingHelper.QuestionSubject.Settings_JobStatus_1);
                foreach (EnumDescr enumDescr in enumMessageDescrs)
                {
                    MenuItem menuItem = new MenuItem();
                    // Value 3 with description D shows "3 - D".
                    menuItem.Header = String.Format("{1} - {0}", enumDescr.EnumDescr1, enumDescr.EnumVal);

                    menuItem.Icon = new Image
                    {
                        Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + enumDescr.EnumVal + ".png", UriKind.RelativeOrAbsolute))
                    };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);
                    // Tag "3_1234" carries status 3 and job 1234 to menuItem_Click.
                    menuItem.Tag = (enumDescr.EnumVal + "_" + jobID);
                    contextMenu.Items.Add(menuItem);
                }
                contextMenu.VerticalOffset = verticalOffset;
                contextMenu.HorizontalOffset = horizontalOffset;
                contextMenu.IsOpen = true;
            }
        }
        void menuItem_Click(object sender, RoutedEventArgs e)
        {
            var messageJobID = ((MenuItem)sender).Tag.ToString().Split('_');
            int jobStatus = int.Parse(messageJobID[0]);
            int jobID = int.Parse(messageJobID[1]);
            // Locals hold this click's row so a later right-click cannot redirect the asynchronous
            // callback's write.
            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(jobID, jobStatus, (ss) =>
            {
                // True writes the chosen status, a JobStatusEnum writes its int value, and any
                // other result leaves the row as it was.
                if (ss != null && ss is bool && (bool)ss)
                {
                    rowProperty.SetValue(rowContext, jobStatus, null);
                }
                else if (ss != null && ss is JobHelper.JobStatusEnum)
                {
                    rowProperty.SetValue(rowContext, (int)(JobHelper.JobStatusEnum)ss, null);
                }
            });
        }
	}
}

/*
 * Lists job ticket coupons from a ConversationFollowupDomainContext, filtered by a mode value that
 * two check handlers switch between 1 and 2. Cell edits are committed and submitted when they end.
 * For users whose account type is below 3, a right-click on a row opens a popup of job statuses.
 * Picking one calls JobHelper.ChangeJobStatus, and the result is written back to the row's
 * JobStatusID through reflection. Fields set when the popup opens carry the row and its property
 * to the click handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationTicketCoupon : Infrastructure.View.BaseUserControlView
    {
        private ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        /// <summary>
        /// Filter mode passed to GetJobListTicketCouponQuery. It starts at 1, OnleExcided_Checked
        /// sets it to 1 and ShowAll_Checked sets it to 2.
        /// </summary>
        private int onlyshowecced = 1;
        public ConversationTicketCoupon()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            MainGrid.ItemsSource = domainContext.JobListTicketCoupons;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }


        protected override void OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // Each load reuses the current filter mode, so a refresh keeps the user's choice.
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetJobListTicketCouponQuery(onlyshowecced));
        }

        /// <summary>
        /// JumpTo from conversiation to the Expenditures
        /// </summary>
        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            var button = sender as Button;
            // Navigates only when the button's DataContext is a JobListTicketCoupon; for example,
            // JobID 7 gives "JobBook/Expenditures/Summary?jobId=7".
            var result = (button as Button).DataContext as WorkBook.Server.Services.ConversationCenter.JobListTicketCoupon;
            if (result != null)
            {
                MainPage.Instance.NavigateTo(string.Concat("JobBook/Expenditures/Summary?jobId=", result.JobID));
            }
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps IsBusy true while the context is loading or submitting, which the edit handler
            // checks.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            // Commits the edit and submits only when the context holds changes. No reload follows
            // the submit.
            MainGrid.CommitEdit();
            if (this.domainContext.HasChanges)
            {
                this.domainContext.SubmitChanges();
            }
        }

        private void Grid_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Only account types below 3 get the status menu; other users see nothing on
            // right-click.
            if (3 > MainPage.Instance.CurrentAccount.UserAcountType)
            {
                ChangeJobStatusContextMenu(sender, e);
            }
        }

        /// <summary>
        /// Set by ChangeJobStatusContextMenu and read by menuItem_Click. Each right-click replaces
        /// them, so they describe the row where the menu was last opened.
        /// </summary>
        private WBDataGridJobStatusPopup contextMenu;
        private int oldValue;
        private object dataContext;
        Type type;
        System.Reflection.PropertyInfo property;
        private void ChangeJobStatusContextMenu(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            contextMenu = new WBDataGridJobStatusPopup();
            dataContext = (sender as Grid).DataContext;


            // Reflection lets any row type work if it has JobID or JobId and an int JobStatusID.
            // After these lines, property points at JobStatusID, which is the property the menu
            // click writes.
            type = (sender as Grid).DataContext.GetType();
            property = type.GetProperty("JobID");
            if (property == null)
            {
                property = type.GetProperty("JobId");
            }
            int? jobId = (int?)property.GetValue((sender as Grid).DataContext, null);

            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue((sender as Grid).DataContext, null);

            // A null job id means no menu is opened.
            if (jobId != null)
            {
                // Offsets come from the pointer's root position minus its position inside the row
                // grid. For example, root X 300 and grid X 40 give 300 + (16 - 40) + 10 = 286,
                // which is the grid's left edge plus 26. Root Y 200 and grid Y 15 give 193, the
                // grid's top plus 8.
                Point mousePosition = (e as System.Windows.Input.MouseEventArgs).GetPosition(null);
                // When you don't have more than the top shadow to show and your connector arrow and the visible part of the popup contrrol starts a little higher.
                double horizontalVerticalOffset = mousePosition.X + (16.0 - (e as System.Windows.Input.MouseEventArgs).GetPosition(sender as Grid).X) + 10.0; // controls the horioztal position
                //When you don't have the layout templated to make some space for the bottom arrow you need a small offset to get the arrow above the connector to point directly above.
                double verticalVerticalOffset = mousePosition.Y + (8.0 - (e as System.Windows.Input.MouseEventArgs).GetPosition(sender as Grid).Y); // controls the vertical position

                // One menu item is added for each entry in the status description list returned
                // for the fixed list number.
                List<WorkBook.Server.Services.Authentication.EnumDescr> statusList = EnumMessageBasicSettingHelper.GetEnumDescr(33);
               

                foreach (EnumDescr enumDescr in statusList)
                {
                    MenuItem item = new MenuItem();
                    // The header shows the value before its description. The icon file name is
                    // built from the value, for example JobStatus3.png for value 3.
                    item.Header = string.Format("{1} - {0}", enumDescr.EnumDescr1, enumDescr.EnumVal);
                    item.Icon = new Image()
                    {
                        Source = new BitmapImage(new Uri(string.Concat("/WorkBook.SharedResources;component/Resources/JobStatus", enumDescr.EnumVal, ".png"), UriKind.Relative))
                    };
                    item.Click += menuItem_Click;
                    // The tag packs the status and the job id as "status_jobId", for example
                    // "3_1205", which menuItem_Click splits again.
                    item.Tag = enumDescr.EnumVal + "_" + jobId.Value;

                    contextMenu.Items.Add(item);
                }

                // Set the vertical and horizontal offset
                contextMenu.VerticalOffset = verticalVerticalOffset;
                contextMenu.HorizontalOffset = horizontalVerticalOffset;
                // Open the popup as a context menu
                contextMenu.IsOpen = true;
            }
        }

        private void menuItem_Click(object sender, RoutedEventArgs e)
        {
            var tag = (sender as MenuItem).Tag.ToString().Split('_');
            int status = int.Parse(tag[0]);
            int jobId = int.Parse(tag[1]);


            // Copies the fields to locals, so the callback writes to the row the menu was opened
            // for, even if another right-click replaces the fields before it runs.
            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(jobId, status,
                    (ss) =>
                    {
                        // A true bool writes the requested status to the row, and a JobStatusEnum
                        // writes that status instead. Any other result leaves the row unchanged.
                        if (ss is bool && (bool)ss)
                        {
                            rowProperty.SetValue(rowContext, status, null);
                        }
                        else if (ss is JobHelper.JobStatusEnum)
                        {
                            JobHelper.JobStatusEnum jobStatus = (JobHelper.JobStatusEnum)ss;
                            rowProperty.SetValue(rowContext, (int)jobStatus, null);
                        }
                    }
                );
        }

        /// <summary>
        /// Switches to mode 1 and reloads at once.
        /// </summary>
        private void OnleExcided_Checked(object sender, RoutedEventArgs e)
        {
            onlyshowecced = 1;
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetJobListTicketCouponQuery(onlyshowecced));
        }

        /// <summary>
        /// Switches to mode 2 and reloads at once.
        /// </summary>
        private void ShowAll_Checked(object sender, RoutedEventArgs e)
        {
            onlyshowecced = 2;
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetJobListTicketCouponQuery(onlyshowecced));
        }


    }
}

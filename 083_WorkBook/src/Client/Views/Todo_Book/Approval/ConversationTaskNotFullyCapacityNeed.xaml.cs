/*
 * Lists tasks whose hours are not fully booked and lets the user edit them in place. A finished
 * cell edit is submitted at once. Busy state follows the context's loading and submitting. Each
 * row can jump to job scheduling or open a task card. A right-click shows a job-status menu; the
 * right-click stores the row and its reflected status property in fields, and the chosen item's
 * click handler changes the status and writes the result back to that row.
 */
namespace WorkBook.Client.Views.Todo_Book.Approval
{
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;
    using System.Windows.Input;
    using Infrastructure.View;
    using WorkBook.UI.Infrastructure.View;
    using Server.Services.ConversationCenter;
    using Server.Services.Authentication;
    using Helper;
    using Client.Controls;

    public partial class ConversationTaskNotFullyCapacityNeed : BaseUserControlView
    {
        private WBDataGridJobStatusPopup contextMenu;
        ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        private WBTaskControlChildWindow taskCard = new WBTaskControlChildWindow();

        public ConversationTaskNotFullyCapacityNeed()
        {
            NewLoadDataMethod = true;
            this.InitializeComponent();
            this.MainGrid.ItemsSource = domainContext.TaskWithNotFullyBookedHours;
            // Every context property change recomputes IsBusy, so it stays true for as long as a
            // load or a submit is running.
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);

        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            this.domainContext.Refresh(this.domainContext.GetTaskWithNotFullyBookedHourQuery());
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits that end while busy are skipped, so no submit starts during a load or another
            // submit.
            if (this.IsBusy) return;
            this.MainGrid.CommitEdit();
            if (this.domainContext.HasChanges)
            {
                this.domainContext.SubmitChanges();
            }
        }

        #region Jump to

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            var button = sender as Button;

            // The row comes from the button's DataContext, not from the grid selection, so it
            // works on a row that is not selected.
            var dataContext = button.DataContext as TaskWithNotFullyBookedHour;
            if (dataContext != null)
            {
                MainPage.Instance.NavigateTo("JobBook/Scheduling?jobId=" + dataContext.JobID);
            }
        }

        #endregion

        #region Open TaskCard

        private void OpenTaskCard_Click(object sender, EventArgs e)
        {
            var item = this.MainGrid.SelectedItem as TaskWithNotFullyBookedHour;
            if (item == null) { return; }
            // One task-card window is reused; the list reloads after it closes only when the task
            // control reports that it needs a refresh.
            this.taskCard.TaskId = item.TaskId;
            this.taskCard.Closed += (s2, e2) =>
            {
                if (this.taskCard.wbTaskControl.NeedToRefresh)
                {
                    this.OnLoadData(LoadDataOperationArgs.Refresh);
                }
            };

            this.taskCard.Show(false);
        }

        #endregion

        #region Change JobStatus

        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Accounts whose type value is 3 or higher get no status menu.
            if (3 <= MainPage.Instance.CurrentAccount.UserAcountType) return;
            ChangeJobStatusContextMenu(sender, e);
        }

        private object dataContext;

        Type type;
        int oldValue;
        PropertyInfo property;
        /// <summary>
        /// Reflection reads JobID, or JobId when that property is missing, and JobStatusID, so any
        /// row type with those properties works; the property field ends up holding JobStatusID.
        /// </summary>
        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e)
        {
            contextMenu = new WBDataGridJobStatusPopup();


            dataContext = (sender as Grid).DataContext;
            type = (sender as Grid).DataContext.GetType();
            property = type.GetProperty("JobID");
            if (property == null)
            {
                property = type.GetProperty("JobId");
            }

            Nullable<int> jobId = (int)property.GetValue((sender as Grid).DataContext, null);

            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue((sender as Grid).DataContext, null);

            if (jobId != null)
            {
                // Both offsets place the menu at the grid's top-left in window coordinates, 26 to
                // the right and 8 down: a click at window X 300 and grid X 50 gives 300 + (16 -
                // 50) + 10 = 276.
                double x = (e.GetPosition(null).X + (16 - e.GetPosition(sender as Grid).X) + 10);
                double y = (e.GetPosition(null).Y + (8 - e.GetPosition(sender as Grid).Y));

                // One item per entry of enum list 33, labelled "value - description", with an icon
                // file named after the value.
                foreach (var item in EnumMessageBasicSettingHelper.GetEnumDescr(33))
                {
                    var menuItem = new MenuItem();

                    menuItem.Header = string.Format("{1} - {0}", item.EnumDescr1, item.EnumVal);
                    menuItem.Icon = new Image { Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + item.EnumVal + ".png", UriKind.RelativeOrAbsolute)) };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);

                    (menuItem as FrameworkElement).Tag = string.Concat(item.EnumVal, "_", jobId);

                    (contextMenu.Items).Add(menuItem);
                }

                contextMenu.VerticalOffset = y;
                contextMenu.HorizontalOffset = x;
                contextMenu.IsOpen = true;
            }
        }

        private void menuItem_Click(object sender, RoutedEventArgs e)
        {
            // The Tag holds "status_jobId", for example "4_1200", which splits back into status 4
            // and job 1200.
            string[] value = ((sender as MenuItem).Tag).ToString().Split('_');
            int status = int.Parse(value[0]);
            int jobId = int.Parse(value[1]);

            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(jobId, status, ss =>
            {
                // Success writes the chosen status; a returned JobStatusEnum writes that status
                // instead. The row updated is the one whose menu was clicked.
                if (ss is Boolean && ((Boolean)ss) == true)
                {
                    // Menu item has been selected and status has been changed
                    rowProperty.SetValue(rowContext, status, null);
                }
                else if (ss is JobHelper.JobStatusEnum)
                {
                    // A returned JobStatusEnum is stored as its integer value in the row's
                    // JobStatusID.
                    rowProperty.SetValue(rowContext, (int)((JobHelper.JobStatusEnum)ss), null);
                }
            });
        }

        #endregion

        private void DoubleClick_Click(object sender, MouseButtonEventArgs e)
        {
            // A double-click does the same as the open-task-card action, using the grid's selected
            // row.
            this.OpenTaskCard_Click(sender, e);
        }

    }
}

/*
 * Lists task ETC requests in a grid and lets the user OK or reject one row or all selected rows,
 * open a row's task in a child window, jump to a job's task schedule, or change a job's status
 * from a right-click menu. The OK and reject handlers collect TaskResId values, queue one
 * TaskEtcRequestUpdate through a new BatchLoader and hand it SubmitChangeToDomainService as the
 * callback. That callback submits the changes, refreshes the list and runs UpdateConversationList
 * to check for an empty grid. The right-click menu keeps the clicked row and its JobStatusID
 * property in fields that menuItem_Click later uses to write the new status back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Server.Services.ProgressReporting; (namespace held by no part)
// using WorkBook.Client.Core.Interface; (namespace held by no part)

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    /// <summary>
    /// Task Controller
    /// </summary>
    [Infrastructure.View.UriMapper.UriMapping("Development/TaskControl")]
    public partial class ConversationETCrequest : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// One context backs the grid, the busy flag and every submit in this view; IsBusy follows
        /// its IsLoading and IsSubmitting through the PropertyChanged handler wired in the
        /// constructor.
        /// </summary>
        ConversationFollowupDomainContext domainContext =
            new ConversationFollowupDomainContext();

        /// <summary>
        /// Replaced by a new BatchLoader on every OK or reject click, so each click queues only its
        /// own TaskEtcRequestUpdate call.
        /// </summary>
        BatchLoader batchSaver;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConversationETCrequest()
        {
            this.NewLoadDataMethod = true;

            InitializeComponent();

            // The grid binds straight to the context's entity set, so a Refresh changes the rows
            // without resetting ItemsSource.
            MainGrid.ItemsSource = domainContext.TaskListEtcRequests;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        protected override void OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // The completion handler runs UpdateConversationList only while updateConversation is
            // set, then clears the flag so the check runs once per setting.
            domainContext.Refresh(domainContext.GetTaskListEtcRequestQuery()).Completed += (s2, e2) =>
            {
                if (updateConversation)
                {
                    this.UpdateConversationList();
                    updateConversation = false;
                }
            };
        }

        /// <summary>
        /// Approves the ETC request conversation item only when the grid's source is a
        /// PagedCollectionView holding zero rows; with any other source type, or with one or more
        /// rows, nothing happens.
        /// </summary>
        private void UpdateConversationList()
        {
            PagedCollectionView pcv = this.MainGrid.ItemsSource as PagedCollectionView;
            if (pcv == null)
                return;

            if (pcv.ItemCount == 0)
                ConversationHelper.ApproveConversation(ConversationItem.ETCrequest);
        }

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            TaskListEtcRequest item = this.MainGrid.SelectedItem as TaskListEtcRequest;
            if (item == null)
                return;
            // The single taskWindow instance is reused: each click points it at the selected row's
            // task and shows it again.
            taskWindow.TaskId = item.TaskId;
            taskWindow.Show(false);
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits that end while a load or submit is running are ignored, so a second
            // SubmitChanges is not started on top of the first.
            if (IsBusy)
                return;

            // Pushes the pending cell edit into the entity first, so HasChanges can see it before
            // deciding whether to submit.
            this.MainGrid.CommitEdit();

            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges();
            }
        }

        WBTaskControlChildWindow taskWindow =
               new WBTaskControlChildWindow();

        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            // With no selection the view stays enabled and the user is asked to pick a row.
            if (this.MainGrid.SelectedItems.Count == 0)
            {
                IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }

            IsEnabled = false;

            batchSaver = new BatchLoader(domainContext);

            List<int?> ids = new List<int?>();

            // Each selected row adds its TaskResId, so three selected rows give three ids and a
            // single update call covers them all.
            foreach (var item in this.MainGrid.SelectedItems)
            {
                ids.Add((item as TaskListEtcRequest).TaskResId);
            }

            // The second argument is true in both OK handlers and false in both reject handlers.
            batchSaver.Add(domainContext.TaskEtcRequestUpdate(ids, true));

            // The view is re-enabled when the batch operation completes.
            batchSaver.Execute(SubmitChangeToDomainService).Completed += (ss, ee) =>
            {
                IsEnabled = true;
            };
        }

        private void OkClick_Click(object sender, RoutedEventArgs e)
        {
            TaskListEtcRequest item = this.MainGrid.SelectedItem as TaskListEtcRequest;

            if (item != null)
            {
                IsEnabled = false;

                batchSaver = new BatchLoader(domainContext);

                List<int?> ids = new List<int?>();
                ids.Add(item.TaskResId);

                batchSaver.Add(domainContext.TaskEtcRequestUpdate(ids, true));

                batchSaver.Execute(SubmitChangeToDomainService).Completed += (ss, ee) =>
                {
                    IsEnabled = true;
                }; 
            }
        }

        private void JumpToJob_Clicked(object sender, EventArgs e)
        {
            Button job = sender as Button;
            TaskListEtcRequest item = job.DataContext as TaskListEtcRequest;
            if (item != null)
            { 
                var msg = string.Format("JobBook/Scheduling/Tasks?jobId={0}", item.JobID);
                MainPage.Instance.NavigateTo(msg);
            }
        }

        private void RejectClick_Click(object sender, RoutedEventArgs e)
        {
            // The grid and the view are disabled up front; they are turned back on in the else
            // branch when no row is selected, or by SubmitChangeToDomainService.
            MainGrid.IsEnabled = IsEnabled = false;

            TaskListEtcRequest item = this.MainGrid.SelectedItem as TaskListEtcRequest;

            if (item != null)
            {
                batchSaver = new BatchLoader(domainContext);

                List<int?> ids = new List<int?>();
                ids.Add(item.TaskResId);

                batchSaver.Add(domainContext.TaskEtcRequestUpdate(ids, false));

                batchSaver.Execute(SubmitChangeToDomainService);
            }
            else
                MainGrid.IsEnabled = IsEnabled = true;
        }

        private void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            // Disabled before the selection check, so the empty-selection path below has to turn
            // both back on before showing the message.
            MainGrid.IsEnabled = IsEnabled = false;

            if (this.MainGrid.SelectedItems.Count == 0)
            {
                MainGrid.IsEnabled = IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }

            batchSaver = new BatchLoader(domainContext);

            List<int?> ids = new List<int?>();

            foreach (var item in this.MainGrid.SelectedItems)
            {
                ids.Add((item as TaskListEtcRequest).TaskResId);
            }

            batchSaver.Add(domainContext.TaskEtcRequestUpdate(ids, false));

            batchSaver.Execute(SubmitChangeToDomainService);
        }

        /// <summary>
        /// Read and cleared by the completion handler in OnLoadData.
        /// </summary>
        bool updateConversation;
        void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            // If a load or submit is already running, nothing is submitted and the grid and view
            // are simply re-enabled.
            if(!IsBusy)
            {
                domainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    // Re-enabled whether or not the submit failed, so an error does not leave the
                    // view locked.
                    MainGrid.IsEnabled = IsEnabled = true;
                    SubmitOperation so = (SubmitOperation)ss;
                    if (!so.HasError)
                    {
                        // Only a successful submit re-queries the list, and only after that
                        // re-query does UpdateConversationList check for an empty grid.
                        domainContext.Refresh(domainContext.GetTaskListEtcRequestQuery()).Completed += (s3, e3) =>
                        {
                            UpdateConversationList();
                        };
                    }
                };
            }
            else
                MainGrid.IsEnabled = IsEnabled = true;
        }

        #region ChangeJobStatus

        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Only accounts whose UserAcountType is below 3 get the status menu; for 3 and above
            // the right-click does nothing.
            if (3 > MainPage.Instance.CurrentAccount.UserAcountType)
            {
                ChangeJobStatusContextMenu(sender, e);
            }
        }

        /// <summary>
        /// This field and the next four are shared by ChangeJobStatusContextMenu and
        /// menuItem_Click: the clicked row, its runtime type and, once the menu is built, its
        /// JobStatusID property.
        /// </summary>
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
            // Row types may spell the job key JobID or JobId, so both names are tried.
            property = type.GetProperty("JobID");
            if (property == null)
                property = type.GetProperty("JobId");
            int? jobId = (int)property.GetValue(((FrameworkElement)(sender as Grid)).DataContext, null);

            // From here on, property refers to JobStatusID, which menuItem_Click uses to write the
            // new status onto the row.
            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue(((FrameworkElement)(sender as Grid)).DataContext, null);

            if (jobId != null)
            {
                var point = e.GetPosition(null);
                // Both offsets subtract the click's position inside the row grid, which pins the
                // menu to the grid's corner rather than to the cursor: window (300, 200) and grid
                // (40, 12) give menuX = 300 + (16 - 40) + 10 = 286 and menuY = 200 + (8 - 12) =
                // 196.
                double menuX = point.X + (16.0 - e.GetPosition((Grid)sender).X) + 10;
                point = e.GetPosition(null);
                double menuY = point.Y + (8.0 - e.GetPosition((Grid)sender).Y);
                // This code is to create context menu according to enum master setting.
                List<EnumDescr> jobstatuses = EnumMessageBasicSettingHelper.GetEnumDescr(33);
                foreach (EnumDescr item in jobstatuses)
                {
                    MenuItem menuItem = new MenuItem();
                    // The header reads value then description, and the icon is the shared resource
                    // image whose name ends in that value.
                    menuItem.Header = string.Format("{1} - {0}", item.EnumDescr1, item.EnumVal);
                    menuItem.Icon = new Image
                    {
                        Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + item.EnumVal + ".png", UriKind.Relative))
                    };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);
                    // The tag packs status and job as value_jobId, for example "4_1234", and
                    // menuItem_Click splits it back apart.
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
            // Splitting on '_' gives the status and the job id; for "4_1234" the status is 4 and
            // jobId is 1234.
            var temps = ((((MenuItem)sender)).Tag.ToString()).Split('_');
            int status = (int.Parse)(temps[0]);
            int jobId = (int.Parse)(temps[1]);

            // Copied to locals so the callback writes to the row that was clicked, even if another
            // right-click reassigns the fields before the status change reports back.
            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(jobId, (JobHelper.JobStatusEnum)status, (ss) =>
            {
                // A true result writes the chosen status onto the row, and a JobStatusEnum result
                // writes that value instead; any other result leaves the row unchanged.
                if (ss is bool && (bool)ss)
                {
                    rowProperty.SetValue(rowContext,status , null);
                }
                else if (ss is JobHelper.JobStatusEnum)
                {
                    rowProperty.SetValue(rowContext, (int)(JobHelper.JobStatusEnum)ss, null);
                }
            }, null, false);
        }
        #endregion
    }
}

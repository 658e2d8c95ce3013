using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Client.Controls;
using static WorkBook.Client.Controls.SubMenu; // the sub menu's handler types (the Menu.SubMenu namespace is held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMappingAttribute("Todo/Approval/TaskCompletionApproval")]
    public partial class TaskCompletionApproval : BasePageView
    {
        /// <summary>
        /// Taken from the page resources in the constructor; its TaskDoneApprovalListResults set is
        /// what the grid shows after each load.
        /// </summary>
        TaskDoneApprovalDomainContext domainContext;
        /// <summary>
        /// Used only by the per-row reject path, so its calls do not affect the approval context's
        /// pending changes or busy state.
        /// </summary>
        JobSchedulingDomainContext jobdomainContext = new JobSchedulingDomainContext();
        /// <summary>
        /// Built once in the constructor over the data source's Data; assigning the field directly
        /// raises no change notification, only the PCV setter does.
        /// </summary>
        private PagedCollectionView pcv;
        public PagedCollectionView PCV
        {
            get { return pcv; }
            set
            {
                // The setter always notifies, even when the same view is assigned again.
                pcv = value;
                NotifyPropertyChanged("PCV");
            }
        }
        private int? currentUserId;
        public int? CurrentUserId
        {
            // With no explicit value, the sub menu's EmpID is read on every get, so the id tracks
            // the selector without a stored copy.
            get { return currentUserId ?? MainPage.Instance.Menu.TodoSubMenu.EmpID; }
            set
            {
                currentUserId = value;
                NotifyPropertyChanged("CurrentUserId");
            }
        }

        /// <summary>
        /// One child window is shared by the task card button and the row double-click.
        /// </summary>
        WBTaskControlChildWindow taskCard = new WBTaskControlChildWindow();
        public TaskCompletionApproval()
        {
            NewLoadDataMethod = true;

            InitializeComponent();
            // Requires a resource keyed "domainContext" of this type; otherwise the cast yields
            // null and the next line throws.
            domainContext = Resources["domainContext"] as TaskDoneApprovalDomainContext;
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            pcv = new PagedCollectionView((Resources["GetTaskDoneApprovalListDataSource"] as WBDomainDataSource).Data);
            // Subscribes to a menu that outlives the page; the handler itself checks which page is
            // showing.
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += new ResourceSelectorSelectionChangedHandler(TodoSubMenu_OnResourceSelectorSelectionChanged);
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change, so IsBusy is true while either a submit or a
            // load runs; SubmitChangeToDomainService relies on this to skip overlapping submits.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Every subscribed page receives the event, but only the one currently shown in the
            // frame copies the new employee id.
            if (this == MainPage.Instance.Frame.Content)
            {
                CurrentUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
            }
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Only the Setup case clears and reloads the data source; any other argument does
            // nothing here.
            if (e == LoadDataOperationArgs.Setup)
            {
                (Resources["GetTaskDoneApprovalListDataSource"] as WBDomainDataSource).Clear();
                (Resources["GetTaskDoneApprovalListDataSource"] as WBDomainDataSource).Load();
            }
        }

        private void wbBtnApproval_ButtonClicked(object sender, RoutedEventArgs e)
        {
            // Cancels any cell edit in progress before the selection is read.
            grdMain.CancelEdit();
            List<int> items = new List<int>();
            // Collects the TaskResId of every selected row; with no selection an empty list is
            // sent.
            foreach (TaskDoneApprovalListResult item in grdMain.SelectedItems)
            {
                items.Add(item.TaskResId);
            }
            ApproveCommit(items);
        }

        private void wbBtnReject_ButtonClicked(object sender, RoutedEventArgs e)
        {
            grdMain.CancelEdit();
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Confirm reject",
            "Are you sure you want to reject the selected row?",
                MessageBoxButtons.YesNo, MessageBoxType.Question);
            // Rejection needs two steps, a Yes/No confirmation and then a comment prompt; the
            // selection is read only when the comment box closes.
            msgBox.Closed += delegate (object s2, EventArgs e2)
            {
                if ((s2 as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.Yes)
                {
                    WorkBookMessageInputBox msgBoxinput = new WorkBookMessageInputBox("Reject comment",
               false, (Regex)null);
                    msgBoxinput.Closed += delegate (object s3, EventArgs e3)
                    {
                        if ((s3 as WorkBookMessageInputBox).DialogResult.Value == true)
                        {
                            List<int> items = new List<int>();
                            foreach (TaskDoneApprovalListResult item in grdMain.SelectedItems)
                            {
                                items.Add(item.TaskResId);
                            }
                            // Result carries the comment typed into the input box.
                            RejectCommit(items, (s3 as WorkBookMessageInputBox).Result);
                        }
                    };
                    msgBoxinput.Show();
                }
            };
            msgBox.Show();
        }

        private void ApproveSelectedClick_Click(object sender, EventArgs e)
        {
            List<int> items = new List<int>();
            // The row's item is the clicked button's DataContext, so this approves that row alone,
            // whatever is selected.
            TaskDoneApprovalListResult item = (sender as System.Windows.Controls.Button).DataContext as TaskDoneApprovalListResult;
            items.Add(item.TaskResId);
            ApproveCommit(items);
            
        }

        private void UpdateConversationList()
        {
            PagedCollectionView view = grdMain.ItemsSource as PagedCollectionView;
            if (view == null)
                return;
            // ItemCount counts what the view holds after detaching, so the helper is called only
            // once the last pending row is gone.
            if (view.ItemCount == 0)
            {
                ConversationHelper.ApproveConversation(131);
            }
        }

        private void RejectSelectedClick_Click(object sender, EventArgs e)
        {
            TaskDoneApprovalListResult item = (sender as System.Windows.Controls.Button).DataContext as TaskDoneApprovalListResult;
            TaskRejectDlg dlg = new TaskRejectDlg(item.TaskId);
            dlg.Closed += delegate (object ss, EventArgs ee)
            {
                // Only an explicit false cancels; a closed dialog with no result still proceeds
                // with the rejection.
                if (dlg.DialogResult.HasValue && !dlg.DialogResult.Value)
                    return;
                List<TaskUsers> users = new List<TaskUsers>();
                // The users shown in the dialog's Activate list are copied and sent with the
                // rejection.
                foreach (TaskUsers user in dlg.Activate.ItemsSource.Cast<TaskUsers>())
                {
                    users.Add(user);
                }
                // Runs on the job scheduling context, so the list is refreshed through the data
                // source reload rather than SubmitChangeToDomainService.
                jobdomainContext.RejectTask(item.TaskResId,dlg.rejectComment, item.TaskId, dlg.ResId, dlg.userComment, users).Completed += delegate (object sss, EventArgs eee)
                {
                    OnLoadData(LoadDataOperationArgs.Setup);
                };
            };
            dlg.Show();
        }

        private void SubmitChangeToDomainService()
        {
            // When a submit or load is already running the call is dropped, not queued.
            if (!IsBusy)
            {
                domainContext.SubmitChanges(submitOperation =>
                {
                    // RefreshCurrent replaces cached entity values with the server's, so rows
                    // changed by approval show their new state.
                    domainContext.Load(domainContext.GetTaskDoneApprovalListQuery(CurrentUserId), LoadBehavior.RefreshCurrent,
                        loadOperation =>
                        {
                            if (loadOperation.HasError)
                                return;
                            // Entities missing from the new result are detached; with A, B and C
                            // cached and the server returning A and C, B is detached and leaves
                            // the grid.
                            List<TaskDoneApprovalListResult> entitiesToDetach = domainContext.TaskDoneApprovalListResults.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                            entitiesToDetach.ForEach(entity => domainContext.TaskDoneApprovalListResults.Detach(entity));
                            UpdateConversationList();
                        }, null);
                }, null);
            }
        }

        private void ApproveCommit(List<int> items)
        {
            // Submit and reload run only after the invoke operation completes, so the refreshed
            // list reflects the approval.
            domainContext.TaskResDoneApprove(items).Completed += delegate (object s2, EventArgs e2)
            {
                SubmitChangeToDomainService();
            };

        }

        private void RejectCommit(List<int> items, string p)
        {
            domainContext.TaskResDoneReject(items,p).Completed += delegate (object s2, EventArgs e2)
            {
                SubmitChangeToDomainService();
            };
        }

        private void WBDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Applies the same pruning to data source loads: anything cached but absent from
            // e.Entities is collected first, then detached.
            var entitiesToReject = domainContext.TaskDoneApprovalListResults
                .Cast<Entity>()
                .Where(x => !e.Entities.Contains(x))
                .Reverse()
                .ToList();
            foreach (var item in entitiesToReject)
            {
                ((EntitySet)domainContext.TaskDoneApprovalListResults).Detach(item);
            }
            // A fresh paged view is built over the pruned set each time, replacing the grid's
            // previous source.
            grdMain.ItemsSource = new PagedCollectionView(domainContext.TaskDoneApprovalListResults);
        }

        private void WBDomainDataSource_LoadingData(object sender, System.Windows.Controls.LoadingDataEventArgs e)
        {
            // Forces server values to overwrite cached ones on every data source load.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                TaskDoneApprovalListResult item = button.DataContext as TaskDoneApprovalListResult;
                // Opens job scheduling for the row's job, passing JobID as the jobId query value.
                if (item != null)
                    MainPage.Instance.NavigateTo("JobBook/Scheduling?jobId=" + item.JobID, null);
            }
        }

        private void OpenTaskCard_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            TaskDoneApprovalListResult item = button.DataContext as TaskDoneApprovalListResult;
            if (item == null)
                return;
            // The shared window is pointed at this row's task before showing.
            taskCard.TaskId = item.TaskId;
            taskCard.Closed += delegate (object s2, EventArgs e2)
            {
                // The list reloads only when the task control reports a change.
                if (taskCard.wbTaskControl.NeedToRefresh)
                {
                    OnLoadData(LoadDataOperationArgs.Setup);
                }     
            };
            taskCard.Show(false);
        }

        private void AddApproverButtonClick(object sender, RoutedEventArgs e)
        {
            var selectedItem = grdMain.SelectedItem as TaskDoneApprovalListResult;
            if (selectedItem != null)
            {
                // The dialog's Closed handler is empty, so adding an approver does not reload the
                // list.
                var win = new AddApproverDlg();
                win.TaskResId = selectedItem.TaskResId;
                win.Closed += delegate (object s2, EventArgs e2)
                {

                };
                win.Show();
            }
        }

        private void grdMain_RowDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicking a row opens the same task card as the row button, using the selected
            // item instead of a button's DataContext.
            TaskDoneApprovalListResult item = grdMain.SelectedItem as TaskDoneApprovalListResult;
            if (item == null)
                return;
            taskCard.TaskId = item.TaskId;
            taskCard.Closed += delegate (object s2, EventArgs e2)
            {
                if (taskCard.wbTaskControl.NeedToRefresh)
                {
                    OnLoadData(LoadDataOperationArgs.Setup);
                }
            };
            taskCard.Show(false);
        }
    }
}

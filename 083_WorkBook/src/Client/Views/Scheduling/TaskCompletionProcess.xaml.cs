/*
 * Shows a grid of finished task results awaiting approval and lets the user approve or reject
 * either all selected rows or only the current row, with rejects passing through a confirm dialog
 * and then a comment dialog. Each action disables the page and calls the domain context's approve
 * or reject operation. On success it submits pending changes, reloads the list with RefreshCurrent
 * and detaches rows the server no longer returns. The page is re-enabled when the submit
 * completes, when an operation fails, when the context is busy or when a dialog is declined. A
 * TaskControlHelper shows the selected task's details beside the grid, below it or in a dialog,
 * and the chosen placement is kept in an app setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using System.Windows.Controls.Navigation; (namespace held by no part)
// using Infrastructure.Navigation; (namespace held by no part)

namespace WorkBook.Client.Views.Scheduling
{
    [UriMapping("Scheduling/SchedulingViews/TaskCompletionProcess")]
    public partial class TaskCompletionProcess : BasePageView
    {
        /// <summary>
        /// Fetched from the page resources in the constructor. Its loading and submitting flags
        /// drive IsBusy, and it runs the approve, reject, submit and reload calls.
        /// </summary>
        private TaskDoneApprovalDomainContext domainContext;
        private System.Windows.Data.PagedCollectionView pcv;
        /// <summary>
        /// Wraps the data source's Data at construction. The grid itself is rebound separately in
        /// WBDomainDataSource_LoadedData.
        /// </summary>
        public System.Windows.Data.PagedCollectionView PCV
        {
            get
            {
                return pcv;
            }
            set
            {
                pcv = value;
                NotifyPropertyChanged("PCV");
            }
        }
        private int? selectedTaskId;

        /// <summary>
        /// Pushes each new id to the task info helper. A null id, meaning the selection was
        /// cleared, also hides the panel; a non-null id leaves the current placement as it is.
        /// </summary>
        public int? SelectedTaskId
        {
            get { return selectedTaskId; }
            set
            {
                selectedTaskId = value;
                NotifyPropertyChanged("SelectedTaskId");
                taskControlHelper.TaskId = value;
                if (value == null)
                {
                    taskControlHelper.Show(Placement.Hide, null);
                }
            }
        }
        
        #region public properties

        /// <summary>
        /// Backing value for Placment. It stays null until the first read loads it from the app
        /// setting.
        /// </summary>
        private int? placment;
        /// <summary>
        /// On first read the stored int is loaded. A stored 0 is replaced by Right through the
        /// setter, which also writes Right back to the setting, so later reads see the repaired
        /// value. Every set writes the setting at once.
        /// </summary>
        public TaskInfoPlacment Placment
        {
            get
            {
                // init this field from setting
                if (placment == null)
                {
                    placment = SettingHelper.GetAppSetting<int>("TaskList_TaskInfoPlacment");
                    if (placment == 0 && placment != null)
                    {
                        this.Placment = TaskInfoPlacment.Right;
                    }
                }
                return (TaskInfoPlacment)placment;
            }
            set
            {
                placment = (int)value;
                SettingHelper.UpdateAppSetting<int>("TaskList_TaskInfoPlacment", placment);
            }
        }
        private int? currentUserId;
        public int? CurrentUserId
        {
            // Returns null whatever value was stored, so the reload query in
            // SubmitChangeToDomainService is built with null.
            get
            {
                return null;
            }
            set
            {
                currentUserId = value;
                NotifyPropertyChanged("CurrentUserId");
            }
        }
        #endregion
        /// <summary>
        /// A single child window that every OpenTaskCard_Click call reuses.
        /// </summary>
        private WBTaskControlChildWindow taskCard = new WBTaskControlChildWindow();
        private TaskControlHelper taskControlHelper;
        /// <summary>
        /// The domain context and data source live in Resources, and gridContent is built by
        /// InitializeComponent, so none of them can be read before that call.
        /// </summary>
        public TaskCompletionProcess()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            this.domainContext = this.Resources["domainContext"] as TaskDoneApprovalDomainContext;
            this.domainContext.PropertyChanged += domainContext_PropertyChanged;
            this.PCV = new System.Windows.Data.PagedCollectionView((this.Resources["GetTaskDoneApprovalListDataSource"] as WBDomainDataSource).Data);
            Loaded += TaskCompletionProcess_Loaded;
            taskControlHelper = new TaskControlHelper(this.gridContent);
        }

        void TaskCompletionProcess_Loaded(object sender, RoutedEventArgs e)
        {
            // Uses the same route as the UriMapping attribute on the class.
            this.radioControl.ActiveUrl = "Scheduling/SchedulingViews/TaskCompletionProcess";
        }

               

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {             
                // IsBusy is true while either a submit or a load is in flight.
                // SubmitChangeToDomainService checks it before submitting.
                this.IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;             
        }
        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            this.CurrentUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        #region Overriding BasePage Methods

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Only the default argument clears the data source and then loads it; any other
            // argument does nothing.
            if (e == LoadDataOperationArgs.Default)
            {
                (Resources["GetTaskDoneApprovalListDataSource"] as WBDomainDataSource).Clear();
                (Resources["GetTaskDoneApprovalListDataSource"] as WBDomainDataSource).Load();
            }
        }
        #endregion

        /// <summary>
        /// Sends the TaskResId, not the TaskId, of every selected row. The page stays disabled
        /// until the ApproveCommit chain finishes.
        /// </summary>
        private void wbBtnApproval_ButtonClicked(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            List<int> items = new List<int>();
            foreach (TaskDoneApprovalListResult item in grdMain.SelectedItems)
            {
                items.Add(item.TaskResId);
            }
            ApproveCommit(items);
        }

        /// <summary>
        /// Two-step reject: a yes/no confirmation, then a comment dialog whose text goes to
        /// RejectCommit. Declining either dialog re-enables the page.
        /// </summary>
        private void wbBtnReject_ButtonClicked(object sender, System.EventArgs e)
        {
            this.IsEnabled = false;
            var messageBox = new WorkBookMessageInputBox("Confirm reject", EnumMessageBasicSettingHelper.GetMessage(64421), MessageBoxButtons.YesNo, MessageBoxType.Question);
            messageBox.Closed += (s2, e2) =>
            {
                if ((s2 as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.Yes)
                {
                    var messageBox2 = new WorkBookMessageInputBox("Reject comment", false, null);
                    messageBox2.Closed += (s3, e3) =>
                    {
                        // True only when the comment dialog was accepted.
                        if ((s3 as WorkBookMessageInputBox).DialogResult.Value)
                        {
                            List<int> items = new List<int>();
                            foreach (TaskDoneApprovalListResult item in grdMain.SelectedItems)
                            {
                                items.Add(item.TaskResId);
                            }
                            RejectCommit(items, (s3 as WorkBookMessageInputBox).Result);
                        }
                        else
                        {
                            this.IsEnabled = true;
                        }
                    };
                    messageBox2.Show();
                }
                else
                {
                    this.IsEnabled = true;
                }
            };
            messageBox.Show();
        }
        
        private void ApproveSelectedClick_Click(object sender, EventArgs e)
        {
            this.IsEnabled = false;
            List<int> items = new List<int>();
            // Uses only the single current item; with nothing selected the page is re-enabled
            // and nothing is sent.
            TaskDoneApprovalListResult item = grdMain.SelectedItem as TaskDoneApprovalListResult;
            if (item == null)
            {
                this.IsEnabled = true;
                return;
            }
            items.Add(item.TaskResId);
            ApproveCommit(items);
        }

        /// <summary>
        /// Same two-dialog flow as wbBtnReject_ButtonClicked, but only for the current row. The row
        /// is read after the comment dialog closes, so if nothing is selected by then, the page is
        /// re-enabled and nothing is sent.
        /// </summary>
        private void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            var messageBox = new WorkBookMessageInputBox("Confirm reject", EnumMessageBasicSettingHelper.GetMessage(64422), MessageBoxButtons.YesNo, MessageBoxType.Question);
            messageBox.Closed += (s2, e2) =>
            {
                if ((s2 as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.Yes)
                {
                    var messageBox2 = new WorkBookMessageInputBox("Reject comment", false, null);
                    messageBox2.Closed += (s3, e3) =>
                    {
                        if ((s3 as WorkBookMessageInputBox).DialogResult.Value)
                        {
                            List<int> items = new List<int>();
                            TaskDoneApprovalListResult item = grdMain.SelectedItem as TaskDoneApprovalListResult;
                            if (item == null)
                            {
                                this.IsEnabled = true;
                                return;
                            }
                            items.Add(item.TaskResId);
                            RejectCommit(items, (s3 as WorkBookMessageInputBox).Result);
                        }
                        else
                        {
                            this.IsEnabled = true;
                        }
                    };
                    messageBox2.Show();
                }
                else
                {
                    this.IsEnabled = true;
                }
            };
            messageBox.Show();
        }

        #region Methods
        

        private void SubmitChangeToDomainService()
        {
            // While busy nothing is submitted, and the page is re-enabled directly instead of by
            // the completion handler.
            if (!this.IsBusy)
            {
                // In the submit callback the list is reloaded, and cached rows missing from the
                // fresh result are detached so they leave the entity set. Completed is attached to
                // the submit itself, so the page can be re-enabled before this reload finishes.
                this.domainContext.SubmitChanges(submitOperation =>
                {
                    #region recalculate entity.
                    domainContext.Load(domainContext.GetTaskDoneApprovalListQuery(CurrentUserId), LoadBehavior.RefreshCurrent, loadOperation =>
                    {
                        // ToList fixes the set of rows before detaching, because detaching while
                        // enumerating the entity set would change the collection being enumerated.
                        var DetachedEntities = domainContext.TaskDoneApprovalListResults.Where(entity => !(loadOperation.Entities.Contains(entity))).ToList();
                        DetachedEntities.ForEach(entity => domainContext.TaskDoneApprovalListResults.Detach(entity));
                    }, null);
                    #endregion
                }, null).Completed += new EventHandler(TaskDoneApproval_Completed);
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        #endregion

        private void TaskInfoRight_Click(object sender, RoutedEventArgs e)
        {
            PlaceTaskInfo(TaskInfoPlacment.Right, true);
        }

        private void TaskInfoBottom_Click(object sender, RoutedEventArgs e)
        {
            PlaceTaskInfo(TaskInfoPlacment.Bottom, true);
        }

        private void TaskInfoDialog_Click(object sender, RoutedEventArgs e)
        {
            PlaceTaskInfo(TaskInfoPlacment.Popup, true);
        }

        /// <summary>
        /// Maps page placement to helper placement: Right to Sidebar, Bottom to Control, Popup to
        /// Dialog, with tag forwarded to Show. TaskId is reassigned after Show, and the placement
        /// is stored through Placment, which saves the app setting. With visible false the panel is
        /// only hidden.
        /// </summary>
        private void PlaceTaskInfo(TaskInfoPlacment placment, bool visible, object tag = null)
        {
            if (visible)
            {
                switch (placment)
                {
                    case TaskInfoPlacment.Right:
                        taskControlHelper.Show(Placement.Sidebar, tag);
                        break;
                    case TaskInfoPlacment.Bottom:
                        taskControlHelper.Show(Placement.Control, tag);
                        break;
                    case TaskInfoPlacment.Popup:
                        taskControlHelper.Show(Placement.Dialog, tag);
                        break;
                }
                taskControlHelper.TaskId = this.SelectedTaskId;
                this.Placment = placment;
            }
            else
            {
                taskControlHelper.Show(Placement.Hide, null);
            }
        }


        #region Event Handlers
        /// <summary>
        /// Handler for the submit's Completed event. It re-enables the page whether or not the
        /// submit succeeded.
        /// </summary>
        private void TaskDoneApproval_Completed(object sender, EventArgs e)
        {
            this.IsEnabled = true;
        }
        /// <summary>
        /// Runs the server approve for the given ids. On success it continues to
        /// SubmitChangeToDomainService, whose completion re-enables the page; on error it
        /// re-enables the page at once.
        /// </summary>
        private void ApproveCommit(List<int> items)
        {
            this.domainContext.TaskResDoneApprove(items).Completed += (s2, e2) =>
            {
                var op = s2 as OperationBase;
                if (!op.HasError)
                {
                    SubmitChangeToDomainService();
                }
                else
                {
                    this.IsEnabled = true;
                }
            };
        }

        /// <summary>
        /// Same chain as ApproveCommit, but calls the reject operation with the comment text p.
        /// </summary>
        private void RejectCommit(List<int> items, string p)
        {
            this.domainContext.TaskResDoneReject(items, p).Completed += (s3, e3) =>
            {
                var op = s3 as OperationBase;
                if (!op.HasError)
                {
                    SubmitChangeToDomainService();
                }
                else
                {
                    this.IsEnabled = true;
                }
            };
        }
        /// <summary>
        /// Runs after each data source load and gives the grid a new paged view over the context's
        /// cached list results.
        /// </summary>
        private void WBDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            //Re-assign the items source to the its original item source
            grdMain.ItemsSource = new System.Windows.Data.PagedCollectionView(domainContext.TaskDoneApprovalListResults);
        }        
        private void WBDomainDataSource_LoadingData(object sender, System.Windows.Controls.LoadingDataEventArgs e)
        {
            // RefreshCurrent makes the reloaded rows overwrite the values of cached entities
            // instead of keeping the cached values.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        #endregion

        private void JumpToJob_Click(object sender, EventArgs e)
        {
            var clickedButton = sender as Button;
            // The row is taken from the clicked button's DataContext. If it is not a list result,
            // nothing happens.
            var GridRow = clickedButton.DataContext as TaskDoneApprovalListResult;
            if (GridRow != null)
                MainPage.Instance.NavigateTo("JobBook?jobId=" + GridRow.JobID, null);
        }        

        /// <summary>
        /// The closed handler removes itself first, so reopening the shared window never stacks
        /// handlers. A full reload follows only when the card reports NeedToRefresh.
        /// </summary>
        private void OpenTaskCard_Click(object sender, EventArgs e)
        {
            var item = grdMain.SelectedItem as TaskDoneApprovalListResult;
            if (item == null)
                return;
            taskCard.TaskId = item.TaskId;
            EventHandler closedHandler = null;
            closedHandler = (s1, e2) =>
            {
                taskCard.Closed -= closedHandler;
                if (taskCard.wbTaskControl.NeedToRefresh)
                {
                    this.OnLoadData(LoadDataOperationArgs.Default); ;
                }
            };
            taskCard.Closed += closedHandler;
            taskCard.Show(false);
        }

        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            var btn = (Button)sender;
            // Opens the context menu attached to the clicked button itself.
            System.Windows.Controls.ContextMenuService.GetContextMenu(btn).IsOpen = true;

        }

        private void grdMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Feeds SelectedTaskId. A null selection makes the setter hide the task info panel.
            var item = grdMain.SelectedItem as TaskDoneApprovalListResult;
            if (item != null)
            {
                this.SelectedTaskId = item.TaskId;
            }
            else
            {
                this.SelectedTaskId = null;
            }
        }
    }
}

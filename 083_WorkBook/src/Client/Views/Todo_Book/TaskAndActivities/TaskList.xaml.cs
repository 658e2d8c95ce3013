/*
 * Code-behind for a task list page. A grid (grdMain) shows tasks from scheduleTaskListDataSource,
 * and a detail area follows the selected task. The constructor restores the last grouping, date
 * view and resource from app settings, and the setters of the grouping and date view properties
 * save them back. Loading runs as a chain: resourceDataList's load enables auto-load on
 * filterKeyListDataSource, whose load enables auto-load on the task list and reapplies Filter.
 * Each task list load then regroups the grid and selects its first row. The mark-done, new-task
 * and add-resource commands call domain context operations and reload the list on success; the
 * latter two add one-shot LoadedData handlers to reselect the affected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.RichTextEditor;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Views.Scheduling;
using WorkBook.Client.Views.Todo_Book.TaskAndActivities;
using WorkBook.Client.Views.Todo_Book.TaskAndActivities.TaskListContent;
// using WorkBook.Client.Views.TodoBook.TaskAndActivities; (namespace held by no part)
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services.Todo.TaskAndActivities;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    public partial class TaskList : BasePageView
    {
        /// <summary>
        /// Null means no date view has been chosen; only non-null values are persisted or change
        /// the period controls.
        /// </summary>
        private int? currentEnum729 = null;

        /// <summary>
        /// A non-null value is saved as "TaskListDateView". The period label and both date pickers
        /// become visible only for 15, and every other value collapses them. Setting null only
        /// raises the change notification and leaves their visibility as it was.
        /// </summary>
        public int? CurrentEnum729
        {
            get { return currentEnum729; }
            set
            {
                currentEnum729 = value;
                base.NotifyPropertyChanged("CurrentEnum729");
                if (value != null)
                {
                    SettingHelper.UpdateAppSetting("TaskListDateView", value.Value.ToString());
                    if (value == 15 && value != null)
                    {
                        PeriodTextBlock.Visibility = Visibility.Visible;
                        wbFromDate.Visibility = Visibility.Visible;
                        wbToDate.Visibility = Visibility.Visible;

                    }
                    else
                    {
                        PeriodTextBlock.Visibility = Visibility.Collapsed;
                        wbFromDate.Visibility = Visibility.Collapsed;
                        wbToDate.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// Selected filter key; filterKeyListDataSource_LoadedData pushes it into wbAcbFilter, and
        /// NewTask_Click resets it to the entry with key "1;1".
        /// </summary>
        ScheduleTaskListFilterKeyListResult filter;
        public ScheduleTaskListFilterKeyListResult Filter
        {
            get { return filter; }
            set { filter = value; base.NotifyPropertyChanged("Filter"); }
        }

        /// <summary>
        /// The constructor fills this from the "TaskListJobStatus" setting, giving 0 rather than
        /// null when that setting is absent.
        /// </summary>
        int? resourceId;
        public int? ResourceId
        {
            get { return resourceId; }
            set { resourceId = value; base.NotifyPropertyChanged("ResourceId"); }
        }

        /// <summary>
        /// Taken from the page resources in the constructor; UpdateGroup and all server operations
        /// on this page go through it.
        /// </summary>
        TaskListDomainContext domainContext = null;
        /// <summary>
        /// Static reference to the most recently constructed page.
        /// </summary>
        public static TaskList Instance;

        private ScheduleTaskListResult _selectedTask;
        /// <summary>
        /// A non-null value refreshes the time registration header, points taskSettings at the
        /// task's id and text, and marks the conversation center dirty. Null only raises the
        /// notification.
        /// </summary>
        public ScheduleTaskListResult SelectedTask
        {
            get { return _selectedTask; }
            set
            {
                _selectedTask = value;
                base.NotifyPropertyChanged("SelectedTask");
                if (value != null)
                {
                    UpdateTimeRegHeader();
                    taskSettings.RecordId = value.TaskId;
                    taskSettings.Title = value.TaskText;
                    ConverstaionCenterControl.IsDirty = true;
                }
            }

        }

        // Property for current group in view
        private int? currentGroup = null;
        /// <summary>
        /// Every assignment regroups the grid through UpdateGroup, which also saves the choice when
        /// a matching group is found.
        /// </summary>
        public int? CurrentGroup
        {
            get
            {
                return currentGroup;
            }
            set
            {
                currentGroup = value;
                base.NotifyPropertyChanged("CurrentGroup");
                UpdateGroup();
            }
        }

        // Property for Time registration header in settings group
        public string _timeRegHeaderText;
        public string TimeRegHeaderText
        {
            get { return _timeRegHeaderText; }
            set { _timeRegHeaderText = value; base.NotifyPropertyChanged("TimeRegHeaderText"); }
        }

        // Property for StartDate
        DateTime? startDate = null;
        public DateTime? StartDate
        {
            get { return startDate; }
            set { startDate = value; base.NotifyPropertyChanged("StartDate"); }
        }

        // Property for EndDate
        DateTime? endDate = null;
        public DateTime? EndDate
        {
            get { return endDate; }
            set { endDate = value; base.NotifyPropertyChanged("EndDate"); }
        }

        /// <summary>
        /// Set the corrent grouping for the tasks list
        /// </summary>
        private void UpdateGroup()
        {
            // Grouping needs the grid's PagedCollectionView; until the grid has one, nothing
            // happens, and scheduleTaskListDataSource_LoadedData calls this again after every
            // load.
            var pageView = grdMain.ItemsSource as System.Windows.Data.PagedCollectionView;
            if (pageView == null)
            {
                return;
            }

            if (pageView.CanGroup)
            {
                // A pending row edit is cancelled first, since the collection view does not accept
                // regrouping during an edit transaction.
                if (pageView.CanCancelEdit)
                {
                    pageView.CancelEdit();
                }

                // Old grouping is always cleared. If CurrentGroup matches no group row, or that
                // row has no ColumnName, the list stays ungrouped, its sort is untouched and
                // nothing is saved.
                pageView.GroupDescriptions.Clear();
                var foundGroup = domainContext.ScheduleTaskListGroupListResults.Where(x => x.GroupId == CurrentGroup).FirstOrDefault();
                if (foundGroup != null && foundGroup.ColumnName != null)
                {
                    PropertyGroupDescription myPropertyGroupDescription = new PropertyGroupDescription(foundGroup.ColumnName);
                    pageView.GroupDescriptions.Add(myPropertyGroupDescription);
                    // Existing sorts are replaced so rows run ascending by the grouping column.
                    // For example, a group row whose ColumnName is a date column groups and sorts
                    // by that column and stores its GroupId.
                    pageView.SortDescriptions.Clear();
                    pageView.SortDescriptions.Add(new SortDescription(foundGroup.ColumnName, ListSortDirection.Ascending));
                    SettingHelper.UpdateAppSetting("TaskListGroup", foundGroup.GroupId.ToString());                    
                }
            }
        }

        /// <summary>
        /// TaskList Constructor
        /// </summary>
        public TaskList()
        {
            // Set before anything else so the static Instance refers to this page during
            // initialization.
            Instance = this;
            NewLoadDataMethod = true;

            InitializeComponent();
            ConverstaionCenterControl.ConversationCenterMode = ConversationCenter.ConversationCenter.ConversationCenterLocation.TaskCard;
            // Must follow InitializeComponent, because the "domainService" resource is created
            // from the XAML there.
            domainContext = Resources["domainService"] as TaskListDomainContext;

            // Keeps the page's busy indicator in step with the domain context's load and submit
            // state.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainService_PropertyChanged);

            this.ViewStateLayout.GetViewStateFromSettings("TaskListViewState");
            // The description tab is preselected unless the restored layout is the combined view.
            tabItemTaskDescr.IsSelected = !(ViewStateLayout.PageState == WBViewState.State.Combined);

            int tempValue = 0;
            // A missing or non-numeric setting leaves tempValue at 0, which maps to group 3; a
            // stored "5" restores group 5. This must follow the domainContext assignment, because
            // the setter runs UpdateGroup, which queries it.
            int.TryParse(SettingHelper.GetAppSetting<string>("TaskListGroup"), out tempValue);
            CurrentGroup = (tempValue == 0 ? 3 : tempValue);
            tempValue = 0;
            int.TryParse(SettingHelper.GetAppSetting<string>("TaskListDateView"), out tempValue);
            // Same default of 3 for the date view. Assigning it saves the value again and sets the
            // period controls' visibility.
            CurrentEnum729 = (tempValue == 0 ? 3 : tempValue);

            tempValue = 0;
            int.TryParse(SettingHelper.GetAppSetting<string>("TaskListJobStatus"), out tempValue);
            ResourceId = tempValue;
        }

        void domainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while either a load or a submit is in progress; recomputed on every domain
            // context property change.
            base.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        #region ILoadData

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Only a Reload request reloads the task list; other load arguments are ignored here.
            if (e.Equals(LoadDataOperationArgs.Reload))
            {
                scheduleTaskListDataSource.Load();
            }
        }

        #endregion

        private void TaskListTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var tabControl = sender as TabControl;
            var item = tabControl.SelectedItem as TabItem;
            string name = item.GetValue(TabItem.NameProperty) as string;
        }       

        private void filterKeyListDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            scheduleTaskListDataSource.AutoLoad = true;
            // Clearing the selection before assigning Filter makes the control take the selection
            // again even if it already held the same object.
            wbAcbFilter.SelectedItem = null;
            wbAcbFilter.SelectedItem = Filter;
        }

        private void JumpToJob_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            var data = button.DataContext as ScheduleTaskListResult;
            // Opens the job of the clicked row in JobBook, passing its job id and a tab index of
            // 4.
            MainPage.Instance.NavigateTo("JobBook?jobId=" + data.JobId + "&JumpToTab=4");
        }

        /// <summary>
        /// Task Completed or set back to uncompleted by setting the TaskResID done flag
        /// </summary>
        private void SetTaskToDone_Click(object sender, RoutedEventArgs e)
        {
            // The page is disabled while the change is pending, and every path below re-enables
            // it: no selection, the user answering No, or completion of the server call.
            IsEnabled = false;
            ScheduleTaskListResult selected = null;
            // With several rows selected there is no confirmation. Each row's Done flag is
            // inverted on its own, so one done and one open row become open and done.
            if (grdMain.SelectedItems.Count > 1)
            {
                List<TaskSetToDone> taskList = new List<TaskSetToDone>();
                foreach (ScheduleTaskListResult item in grdMain.SelectedItems)
                {
                    TaskSetToDone task = new TaskSetToDone();
                    task.SetToDone = item.Done ? false : true; // Only save the inverted values
                    task.TaskResId = item.TaskResId;
                    taskList.Add(task);
                }

                // The list reloads only if the batch call succeeded; on error the page is
                // re-enabled with the list unchanged.
                var op2 = domainContext.TaskResSetToDoneMulti(taskList);
                op2.Completed += (ss, ee) =>
                {
                    IsEnabled = true;
                    var oper = ss as InvokeOperation;
                    if (!oper.HasError)
                    {
                        scheduleTaskListDataSource.Load();
                    }
                };
                
                return;
            }
            else
            {
                selected = grdMain.SelectedItem as ScheduleTaskListResult;
            }

            if (selected == null)
            {
                IsEnabled = true;
                return;
            }
            // The confirmation text depends on whether the task is already done, because the
            // action either reopens or completes it.
            string message =  selected.Done ? EnumMessageBasicSettingHelper.GetMessage(64090):EnumMessageBasicSettingHelper.GetMessage(62138);
           
            WorkBookMessageInputBox messageInputBox = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK, message, MessageBoxButtons.YesNo, MessageBoxType.Information);
            messageInputBox.Closed += (s3, e3) =>
            {
                var mInputBox = s3 as WorkBookMessageInputBox;
                if (mInputBox.MessageBoxResult == MessageBoxResult.Yes)
                {
                    // Sends the inverted Done flag for the single selected task's resource
                    // assignment.
                    var taskDone = domainContext.TaskResSetToDone(selected.TaskResId, selected.Done ? false : true);
                    taskDone.Completed += (s2, e2) =>
                    {
                        IsEnabled = true;
                        var op = s2 as InvokeOperation<int>;
                        if (!op.HasError)
                        {
                            scheduleTaskListDataSource.Load();
                        }
                    };
                }
                else
                {
                    IsEnabled = true;
                }
            };
            messageInputBox.Show();
        }

        private void scheduleTaskListDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Cancelled loads leave grouping and selection as they were.
            if (e.Cancelled)
                return;

            // A reload gives the grid fresh data, so grouping is applied again here.
            UpdateGroup();

            if (e.Entities.Count() > 0)
            {
                grdMain.SelectedIndex = 0;
            }
        }

        // Used to lock the timereg if beeing edited
        private void TimeEntryDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Editing is blocked only when IsLocked is true; a missing lock text or a null
            // IsLocked allows the edit.
            TimeReg selectedItem = e.Row.DataContext as TimeReg;

            if (selectedItem.TimeRegLockText != null && selectedItem.TimeRegLockText.IsLocked != null)
            {
                if (selectedItem.TimeRegLockText.IsLocked.Value)
                {
                    e.Cancel = true;
                }
            }
        }

        // Round numbers to specific options in settings
        private double RoundHours(int value, double hour)
        {
            // Fractional minutes are truncated before rounding.
            int Minutes = (int)(hour * 60);
            int Mod = 5;
            // Option 1–6 selects a step of 5, 10, 15, 20, 30 or 60 minutes; any other option keeps
            // the 5-minute default.
            switch (value)
            {
                case 1:
                    Mod = 5;
                    break;
                case 2:
                    Mod = 10;
                    break;
                case 3:
                    Mod = 15;
                    break;
                case 4:
                    Mod = 20;
                    break;
                case 5:
                    Mod = 30;
                    break;
                case 6:
                    Mod = 60;
                    break;
            }

            // Rounds up to the next multiple of the step and converts back to hours. For example,
            // 1.3 hours with option 3 gives 78 minutes, 78/15 = 5.2, rounded up to 6, so 90
            // minutes = 1.5 hours.
            return (Math.Ceiling((double)((double)Minutes / (double)Mod)) * Mod) / 60;
        }

        // Update the header for time registration
        private void UpdateTimeRegHeader()
        {
            // Header reads "taskId - taskText"; with no selected task the previous header text
            // stays.
            if (SelectedTask != null)
                TimeRegHeaderText = SelectedTask.TaskId + " - " + SelectedTask.TaskText;

        }

        /// <summary>
        /// New Task been created
        /// </summary>
        private void NewTask_Click(object sender, RoutedEventArgs e)
        {
            // The new task is preset to the selected row's resource, if any, with start and end
            // set to now and priority 2.
            var clickedTask = grdMain.SelectedItem as ScheduleTaskListResult;
            var dlg = new TaskDlg();
            dlg.UseResProfile = false;
            var addTaskToJob = new JobPlanTask();
            if (clickedTask != null)
            {
                if (clickedTask.ResId != null)
                    addTaskToJob.ResId = clickedTask.ResId.Value;
            }

            addTaskToJob.StartDate = DateTime.Now;
            addTaskToJob.EndDate = DateTime.Now;
            addTaskToJob.PriorityId = 2;
            dlg.DataContext = addTaskToJob;
            dlg.ContentTab.Visibility = System.Windows.Visibility.Visible;
            dlg.Closed += (s2, e2) =>
            {
                var close = dlg.DialogResult;
                // Only an explicit true DialogResult continues; cancel or close does nothing.
                if (close != null && close == true)
                {
                    if (addTaskToJob != null)
                    {
                        addTaskToJob.NewResId = addTaskToJob.ResId;
                        // Auto-load is switched off while resource, search text, date view and
                        // filter are reset. A single explicit Load then runs before auto-load is
                        // restored.
                        scheduleTaskListDataSource.AutoLoad = false;
                        this.ResourceId = addTaskToJob.ResId;
                        searchField.Text = "";
                        CurrentEnum729 = 1;
                        // SingleOrDefault gives null when no key "1;1" exists and throws if more
                        // than one does.
                        Filter = domainContext.ScheduleTaskListFilterKeyListResults.Where(p => p.KeyCode == "1;1").SingleOrDefault();
                        // This handler removes itself after its first run, so it applies only to
                        // the next load of the list.
                        EventHandler<LoadedDataEventArgs> taskAddedHandler = null;
                        // Finds the new task by its resource and the id returned by the dialog,
                        // then scrolls to it and selects it. If it is not in the reloaded list,
                        // the selection is left alone.
                        taskAddedHandler = (s4, e4) =>
                        {
                            scheduleTaskListDataSource.LoadedData -= taskAddedHandler;
                            var taskAdded = domainContext.ScheduleTaskListResults.Where(p => p.ResId == addTaskToJob.ResId && p.TaskId == dlg.NewTaskId).FirstOrDefault();
                            if (taskAdded != null)
                            {
                                grdMain.ScrollIntoView(taskAdded, false);
                                grdMain.SelectedItem = taskAdded;
                                SelectedTask = grdMain.SelectedItem as ScheduleTaskListResult;
                            }
                        };
                        // Registered before the Load call below, so it handles that load.
                        scheduleTaskListDataSource.LoadedData += taskAddedHandler;

                        // The task card opens right away, without waiting for the list reload.
                        if (dlg.OpenTaskCard)
                        {
                            var tasks = new WBTaskControlChildWindow() { TaskId = dlg.NewTaskId};
                            tasks.ShowDlg();
                        }

                        scheduleTaskListDataSource.Load();
                        scheduleTaskListDataSource.AutoLoad = true;
                    }
                }
            };

            dlg.Show(false);
        }

        private void TrafficLight_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Assign a new task resource
        /// </summary>
        private void NewTaskResource_Click(object sender, System.EventArgs e)
        {
            // Requires a selected row; its TaskId becomes the task to which the dialog adds a
            // resource.
            var currentTask = grdMain.SelectedItem as ScheduleTaskListResult;
            if (currentTask == null)
                return;

            var dlg = new TaskAddResourceDlg();
            dlg.DataContext = new JobPlanTask();
            var task = dlg.DataContext as JobPlanTask;
            task.TaskId = currentTask.TaskId;
            dlg.Closed += (s2, e2) =>
            {
                var close = dlg.DialogResult;
                // A cancelled or unset dialog result ends here without calling the server.
                if (close == null || close == false)
                {
                    return;
                }

                var op = dlg.DataContext as JobPlanTask;
                var op2 = domainContext.PlanTaskResAdd(op);
                op2.Completed += (s3, e3) =>
                {
                    // When RIAHelper.CheckError reports an error, the list is not reloaded.
                    if (RIAHelper.CheckError(s3 as OperationBase, false))
                        return;

                    // Reselects the original task after the reload; like the handler in
                    // NewTask_Click it removes itself after its first run.
                    EventHandler<LoadedDataEventArgs> reselectHandler = null;
                    reselectHandler = (s4, e4) =>
                    {
                        scheduleTaskListDataSource.LoadedData -= reselectHandler;
                        grdMain.SelectedItem = currentTask;
                    };
                    scheduleTaskListDataSource.LoadedData += reselectHandler;
                    scheduleTaskListDataSource.Load();
                };
            };
            dlg.Show();
        }

        private void Prev_Click(object sender, RoutedEventArgs e)
        {
            // Index 0, or -1 with no selection, wraps to the last row.
            if (grdMain.SelectedIndex < 1)
            {
                scheduleTaskListDataSource.PCV.MoveCurrentToLast();
            }
            else
            {
                scheduleTaskListDataSource.PCV.MoveCurrentToPrevious();
            }

            grdMain.ScrollIntoView(SelectedTask, false);
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            // On the last row the move wraps to the first. With 10 rows, index 9 + 1 == 10 moves
            // to the first row.
            if (grdMain.SelectedIndex + 1 == (grdMain.ItemsSource as PagedCollectionView).Count)
            {
                scheduleTaskListDataSource.PCV.MoveCurrentToFirst();
            }
            else
            {
                scheduleTaskListDataSource.PCV.MoveCurrentToNext();
            }

            grdMain.ScrollIntoView(SelectedTask, false);
        }

        /// <summary>
        /// Context menu for grouping the tasks list
        /// </summary>
        private void ContextMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // The menu item's Value becomes the group id, which regroups the grid and saves the
            // choice.
            CurrentGroup = ((WBContextMenuItem)sender).Value;            
        }

        /// <summary>
        /// Toggle the planned hours datagrid
        /// </summary>
        private void PlannedHours_Click(object sender, RoutedEventArgs e)
        {
            // Each click toggles the planned hours grid between visible and collapsed.
            subSubGrid.Visibility = (subSubGrid.Visibility == System.Windows.Visibility.Visible ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible);
        }

        private void resourceDataList_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // First link of the load chain: the filter keys load only after the resources have
            // loaded.
            filterKeyListDataSource.AutoLoad = true;
        }

        private void searchField_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every keystroke passes the full search text to the grid.
            grdMain.SearchText = ((TextBox)sender).Text;
        }
    }
}

/*
 * Shows scheduling tasks in a grid and filters them by period, date range, task type, job status,
 * tree scope, tags, imported-calendar flag and search text. Each filter is saved as an app
 * setting, and most setters reload the grid. The constructor restores the saved filters while
 * AllowLoad is false, so those setters do not query the server, and then turns loading on.
 * LoadDataGridData builds a new PagedCollectionView over TaskViews or TaskViewWithResources,
 * carries over the old grouping and sorting, and refreshes from the domain context. Its completion
 * focuses a created or moved row through newItemId and focusOnNewItem, and the sidebar follows the
 * selected row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Navigation;
// using DevExpress.Xpf.Scheduler; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.Navigation;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Client.Controls.Tags;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.SchedulingBook.TaskList;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Controls.Sidebars;
// using WorkBook.UI.Controls.WorkBookControl; (namespace held by no part)

namespace WorkBook.Client.Views.Scheduling
{
    using NavigateEventArgs = Infrastructure.View.Navigation.NavigateEventArgs;

    [UriMapping("Scheduling/SchedulingViews/TaskList")]
    public partial class TaskList : BasePageView
    {
        /// <summary>
        /// Main context for task rows, lookup lists, the scope tree and the tag query; its
        /// PropertyChanged drives IsBusy.
        /// </summary>
        private readonly TaskListDomainContext domainService = new TaskListDomainContext();
        private readonly WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext taskDomainService = new WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext();

        /// <summary>
        /// Created in the constructor inside ContentGrid; SelectedTaskView and OpenSidebar push the
        /// selected task's id into its task control.
        /// </summary>
        private TaskControlSidebar sidebar;

        /// <summary>
        /// Dynamic because the grid rows are either TaskView or TaskViewWithResource, and both are
        /// read here only through TaskId and IsTicket.
        /// </summary>
        private dynamic selectedTaskView;

        /// <summary>
        /// Row to focus and select when the next reload completes; each completion clears it, so it
        /// applies once.
        /// </summary>
        private dynamic focusOnNewItem;
        /// <summary>
        /// Id of a newly created task or ticket. Nothing resets it, so every later reload
        /// completion searches the loaded rows for this id again.
        /// </summary>
        private int? newItemId = null;
        private int? periodSpan;
        private int? taskType;

        private int? taskListScope;

        private int? taskListScopeId;

        private DateTime? taskListFilterPB;

        private bool hideImportedCalendarTasks;
        /// <summary>
        /// 1 shows TaskViews and 2 shows TaskViewWithResources; for any other value
        /// LoadDataGridData leaves the grid as it is.
        /// </summary>
        private int viewState;

        private DateTime? taskListFilterPE;
        /// <summary>
        /// Task ids that match the selected tags, filled by TagsFilterApply; UpdateFilter reads it
        /// only while tags are selected.
        /// </summary>
        private List<int> taskFromTagsFilter = new List<int>();

        private int? jobStatus;

        /// <summary>
        /// Gate for LoadDataGridData, so that several setters can change filters while loading is
        /// off and a single load runs afterwards.
        /// </summary>
        private bool AllowLoad = false;

        /// <summary>
        /// Replaced on every load; the previous instance is passed to UpdatePCV so grouping and
        /// sorting survive.
        /// </summary>
        private PagedCollectionView pcv;

        /// <summary>
        /// The setter persists the value and reloads, and that reload rebuilds the grid source over
        /// the collection that matches the new state.
        /// </summary>
        public int ViewState
        {
            get { return viewState; }
            set
            {
                viewState = value;
                NotifyPropertyChanged("ViewState");
                SettingHelper.UpdateAppSetting<int>("SchedulingViewTaskListViewState", value);
                LoadDataGridData();
            }
        }

        /// <summary>
        /// Filtering is client side, so the setter only re-runs the filter on the current view.
        /// There is no server reload, and nothing happens before the first view exists.
        /// </summary>
        public bool HideImportedCalendarTasks
        {
            get { return hideImportedCalendarTasks; }
            set
            {
                hideImportedCalendarTasks = value;
                NotifyPropertyChanged("HideImportedCalendarTasks");
                SettingHelper.UpdateAppSetting<bool>("SchedulingViewTaskListHideImportedCalendarTasks", value);
                if (pcv != null)
                {
                    pcv.Refresh();
                }
            }
        }

        /// <summary>
        /// Start date of the date filter; it is sent to the server query together with
        /// TaskListFilterPE.
        /// </summary>
        public DateTime? TaskListFilterPB
        {
            get { return taskListFilterPB; }
            set
            {
                taskListFilterPB = value;
                NotifyPropertyChanged("TaskListFilterPB");
                SettingHelper.UpdateAppSetting<DateTime>("SchedulingViewTaskListTaskListFilterPB", value);
                LoadDataGridData();
            }
        }

        public DateTime? TaskListFilterPE
        {
            get { return taskListFilterPE; }
            set
            {
                taskListFilterPE = value;
                NotifyPropertyChanged("TaskListFilterPE");
                SettingHelper.UpdateAppSetting<DateTime>("SchedulingViewTaskListTaskListFilterPE", value);
                LoadDataGridData();
            }
        }

        /// <summary>
        /// No reload here; the tree selection handler sets scope and id and then loads once itself.
        /// </summary>
        public int? TaskListScopeId
        {
            get { return taskListScopeId; }
            set
            {
                taskListScopeId = value;
                NotifyPropertyChanged("TaskListScopeId");
                SettingHelper.UpdateAppSetting<int>("SchedulingViewTaskListTaskListScopeId", value);
            }
        }

        /// <summary>
        /// Also persists without reloading, for the same reason as TaskListScopeId.
        /// </summary>
        public int? TaskListScope
        {
            get { return taskListScope; }
            set
            {
                taskListScope = value;
                NotifyPropertyChanged("TaskListScope");
                SettingHelper.UpdateAppSetting<int>("SchedulingViewTaskListTaskListScope", value);
            }
        }

        public int? TaskType
        {
            // Defaults to 1 when unset, so the query and the combo box always get a value.
            get { return taskType ?? 1; }
            set
            {
                taskType = value;
                NotifyPropertyChanged("TaskType");
                SettingHelper.UpdateAppSetting<int>("SchedulingViewTaskListTaskType", value);
                LoadDataGridData();
            }
        }

        public int? PeriodSpan
        {
            get { return periodSpan; }
            set
            {
                periodSpan = value;
                NotifyPropertyChanged("PeriodSpan");
                SettingHelper.UpdateAppSetting<int>("SchedulingViewTaskListPeriodSpan", value);
                LoadDataGridData();
            }
        }

        /// <summary>
        /// While the sidebar is active, a new row moves the task card to that task and a null
        /// selection hides the sidebar; while it is inactive only the notification fires.
        /// </summary>
        public dynamic SelectedTaskView
        {
            get { return selectedTaskView; }
            set
            {
                selectedTaskView = value;
                NotifyPropertyChanged("SelectedTaskView");

                if (sidebar.IsActive)
                {
                    if (value != null)
                    {
                        sidebar.taskControl.TaskId = value.TaskId;
                        return;
                    }

                    sidebar.Hide();
                }
            }
        }

        public int? JobStatus
        {
            // Defaults to -2 when unset; the period-span shortcut in
            // TaskList_CustomUserObjectEvent sets the same value.
            get { return jobStatus ?? -2; }
            set
            {
                jobStatus = value;
                NotifyPropertyChanged("JobStatus");
                SettingHelper.UpdateAppSetting<int>("SchedulingViewTaskListJobStatus", value);
                LoadDataGridData();
            }
        }

        public TaskList()
        {
            // Set before InitializeComponent so the base page uses the OnLoadData path.
            NewLoadDataMethod = true;
            InitializeComponent();

            // Basic setting 792 equal to "1" shows both conversion items; setting 809 controls the
            // new-ticket item separately.
            ConvertTicketToTaskMenuItem.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(792) == "1" ? Visibility.Visible : Visibility.Collapsed;
            ConvertTaskToTicketMenuItem.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(792) == "1" ? Visibility.Visible : Visibility.Collapsed;
            CreateNewTicketMenuItem.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(809) == "1" ? Visibility.Visible : Visibility.Collapsed;

            // Subscribed before any query starts, so the busy indicator follows every later load
            // and submit.
            domainService.PropertyChanged += domainService_PropertyChanged;
            grdMain.RowDoubleClick += grdMain_RowDoubleClick;

            // These combo sources are domain collections that OnLoadData fills later; binding them
            // now lets the items appear as they arrive.
            wbAcbJobStatus.ItemsSource = domainService.TaskViewFilterJobStatus;
            wbAcbTaskType.ItemsSource = domainService.TaskViewFilterPriorityStatus;

            base.CustomUserObjectEvent+=new CustomUserObjectChanged(TaskList_CustomUserObjectEvent);

            sidebar = SidebarFactory.CreateSidebar(new SidebarType
            {
                Class = typeof (TaskControlSidebar),
                Title = "Sidebar"
            }, ContentGrid) as TaskControlSidebar;

            // The saved dates are read into the fields first, so the setters persist these
            // defaults only when a stored date is missing or out of range.
            taskListFilterPE = SettingHelper.GetAppSetting<DateTime>("SchedulingViewTaskListTaskListFilterPE");
            taskListFilterPB = SettingHelper.GetAppSetting<DateTime>("SchedulingViewTaskListTaskListFilterPB");
            // A stored end date that is missing, today or earlier becomes today. For example, a
            // saved date of yesterday is replaced by today and written back by the setter.
            if (!TaskListFilterPE.HasValue || (TaskListFilterPE <= DateTime.Now.Date))
            {
                TaskListFilterPE = DateTime.Now.Date;
            }

            // The start date is raised to 1900-01-01 when it is missing or earlier.
            if (!TaskListFilterPB.HasValue || TaskListFilterPB < new DateTime(1900, 1, 1).Date)
            {
                TaskListFilterPB = new DateTime(1900, 1, 1).Date;
            }

            wbViewStandard.Headline = EnumMessageBasicSettingHelper.GetMessage(65320);
            // AllowLoad is still false, so each setter's LoadDataGridData returns at once and only
            // the settings are written again.
            PeriodSpan = SettingHelper.GetAppSetting<int>("SchedulingViewTaskListPeriodSpan");
            TaskType = SettingHelper.GetAppSetting<int>("SchedulingViewTaskListTaskType");
            TaskListScope = SettingHelper.GetAppSetting<int>("SchedulingViewTaskListTaskListScope");
            // Assigned to the field, so no change notification or settings write happens for the
            // scope id.
            taskListScopeId = SettingHelper.GetAppSetting<int>("SchedulingViewTaskListTaskListScopeId");
            TaskListFilterPB = SettingHelper.GetAppSetting<DateTime>( "SchedulingViewTaskListTaskListFilterPB");
            TaskListFilterPE = SettingHelper.GetAppSetting<DateTime>( "SchedulingViewTaskListTaskListFilterPE");
            HideImportedCalendarTasks = SettingHelper.GetAppSetting<bool>( "SchedulingViewTaskListHideImportedCalendarTasks");
            JobStatus = SettingHelper.GetAppSetting<int>( "SchedulingViewTaskListJobStatus");
            
            // A missing stored view state falls back to the flat list, 1.
            ViewState = SettingHelper.GetAppSetting<int?>("SchedulingViewTaskListViewState") ?? 1;
            
            tagControl.Tags.CollectionChanged += Tags_CollectionChanged;

            // From here on, filter changes and OnLoadData query the server.
            AllowLoad = true;

            Loaded += TaskList_Loaded;

            Navigated += TaskList_Navigated;
        }

        private void Tags_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change to the selected tags asks the server again for matching task ids.
            TagsFilterApply();
        }

        private void TaskList_Navigated(object sender, NavigateEventArgs e)
        {
            // A navigation parameter "p" becomes CustomUserObject, which
            // TaskList_CustomUserObjectEvent reads as a period span.
            if (e.Parameters.Count > 0 && e.Parameters.ContainsKey("p"))
            {
                CustomUserObject = e.Parameters["p"];
            }
        }

        private void TaskList_CustomUserObjectEvent()
        {
            // Only numeric strings are applied. AllowLoad is switched off so PeriodSpan, JobStatus
            // and TaskType do not each reload, and one load follows. For example, "22" sets
            // PeriodSpan 22, JobStatus -2, TaskType 2 and then loads once.
            if (CustomUserObject is string)
            {
                int periodSpan=PeriodSpan??0;
                if (int.TryParse((string)CustomUserObject, out periodSpan))
                {
                    AllowLoad = false;
                    PeriodSpan = periodSpan;
                      switch   (PeriodSpan)
                      {
                          case 4:
                          case 22:
                              JobStatus = -2;
                              TaskType = 2;
                              break;
                      }
                    AllowLoad = true;
                    LoadDataGridData();
                }
                
            }
        }

        void TaskList_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void listSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only stores the text on the grid; UpdateFilter reads it from grdMain.SearchText when
            // the view filters.
            grdMain.SearchText = (sender as TextBox).Text;
        }

        private void grdMain_RowDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-click toggles the sidebar: it opens for the selected row or hides if already
            // open.
            if (!sidebar.IsOpened)
            {
                OpenSidebar();
            }
            else
            {
                sidebar.Hide();
            }
        }

        /// <summary>
        /// Does nothing without a selected row. Without an index the sidebar is always placed. With
        /// an index it is placed only if not yet open, then moved to that section; e.g.
        /// OpenSidebar(5) on an open sidebar only updates TaskId and calls JumpTo(5).
        /// </summary>
        private void OpenSidebar(int? index = null)
        {
            if (SelectedTaskView != null)
            {
                if (!index.HasValue || index.HasValue && !sidebar.IsOpened)
                {
                    SidebarContainer.PlaceSidebar(sidebar, 0, 1, true);
                }

                sidebar.taskControl.TaskId = SelectedTaskView.TaskId;

                if (index.HasValue)
                {
                    sidebar.JumpTo(index);
                }
            }
        }

        private void domainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The page's busy state mirrors whether the domain context has operations running.
            IsBusy = domainService.IsBusy();
        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // Default loads also fetch the user's filter keys and the job status, priority and
            // resource lookups. Other load kinds refresh only the scope tree and the grid.
            if (e == WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Default)
            {
                domainService.Refresh(domainService.GetScheduleTaskListFilterKeyListQuery(
                    MainPage.Instance.CurrentAccount.UserID));

                domainService.Load(domainService.GetTaskViewFilterJobStatusQuery());
                domainService.Load(domainService.GetTaskViewFilterPriorityStatusQuery());
                domainService.Load(domainService.GetResourcesWithTasksQuery());
            }

            domainService.Refresh(domainService.GetTaskViewFilterTreeSourceQuery()).Completed += (s2, e2) =>
            {
                // The tree gets its items only after the tree query completes.
                wbTvTaskListTreeView.TreeViewItemsSource = domainService.TaskViewFilterTreeSourceResults;
            };

            LoadDataGridData();
        }

        private void LoadDataGridData()
        {
            if (!AllowLoad)
            {
                return;
            }

            // Held so that UpdatePCV can copy grouping and sorting from the view being replaced.
            var lastKnowPcv = pcv;

            if (ViewState == 1)
            {
                pcv = new PagedCollectionView(domainService.TaskViews);
                grdMain.ItemsSource = pcv;

                // Only the flat view gets the client-side filter, so the imported flag, tags and
                // search affect ViewState 1 only.
                pcv.Filter = UpdateFilter;

                UpdatePCV(pcv, lastKnowPcv);

                // Passes every filter value; the getters supply defaults for an unset TaskType or
                // JobStatus.
                var taskListQuery = domainService.GetTaskViewQuery(PeriodSpan, null, TaskListFilterPB,
                    TaskListFilterPE, TaskType, JobStatus, TaskListScope, TaskListScopeId);

                // After refresh the new item is looked up by newItemId unless a target is already
                // set, then focused and selected, and the target is cleared. Tags are reapplied
                // because the tag result depends on the loaded task ids.
                domainService.Refresh(taskListQuery).Completed += (s2, e2) =>
                {
                    if (focusOnNewItem == null && newItemId != null)
                    {
                        focusOnNewItem =
                            domainService.TaskViews.Where(p => p.TaskId == (newItemId ?? 0) && newItemId != null)
                                .FirstOrDefault();
                    }

                    if (focusOnNewItem != null)
                    {
                        grdMain.FocusOnNewRow(0, (TaskView)focusOnNewItem, false);
                        SelectedTaskView = focusOnNewItem;
                    }

                    focusOnNewItem = null;

                    if (tagControl.Tags.Count > 0)
                    {
                        TagsFilterApply();
                    }
                };
            }
            else if (ViewState == 2)
            {
                // The resource view has no filter, so tag and search filtering are not reapplied
                // after its refresh.
                pcv = new PagedCollectionView(domainService.TaskViewWithResources);
                grdMain.ItemsSource = pcv;

                UpdatePCV(pcv, lastKnowPcv);
                
                var taskListQuery = domainService.GetTaskViewWithResourcesQuery(PeriodSpan, null, TaskListFilterPB,TaskListFilterPE, TaskType, JobStatus, TaskListScope, TaskListScopeId);
                // Same focus handling as the flat view, but the lookup runs over
                // TaskViewWithResources.
                domainService.Refresh(taskListQuery).Completed += (s2, e2) =>
                {
                    if (focusOnNewItem == null && newItemId != null)
                    {
                        focusOnNewItem =
                            domainService.TaskViewWithResources.Where(
                                p => p.TaskId == (newItemId ?? 0) && newItemId != null).FirstOrDefault();
                    }

                    if (focusOnNewItem != null)
                    {
                        grdMain.FocusOnNewRow(0, (TaskViewWithResource)focusOnNewItem, false);
                        SelectedTaskView = focusOnNewItem;
                    }

                    focusOnNewItem = null;
                };
            }
        }

        private void UpdatePCV(PagedCollectionView pcv, PagedCollectionView lastKnowPcv)
        {
            // On the first load there is no previous view, so the new view keeps its defaults.
            if (lastKnowPcv == null)
            {
                return;
            }

            // Copies the same description objects in the same order, so a grid grouped by one
            // column and sorted by two stays that way after reload.
            pcv.GroupDescriptions.Clear();
            foreach (var item in lastKnowPcv.GroupDescriptions)
            {
                pcv.GroupDescriptions.Add(item);
            }

            pcv.SortDescriptions.Clear();
            foreach (var item in lastKnowPcv.SortDescriptions)
            {
                pcv.SortDescriptions.Add(item);
            }
        }

        private void JumpToJob_Click(object sender, RoutedEventArgs e)
        {
            var btnJumpTo = (Button)sender;

            // Only TaskView rows carry the job link; the target page opens that job on tab 4.
            if (btnJumpTo != null && btnJumpTo.DataContext is TaskView)
            {
                var task = (TaskView)btnJumpTo.DataContext;
                if (task != null)
                {
                    MainPage.Instance.NavigateTo("JobBook?jobId="+task.JobID+"&JumpToTab=4");
                }
            }
        }

        private void NewTaskResource_Click(object sender, EventArgs e)
        {
        }

        private bool UpdateFilter(object o)
        {
            // Checks run in order: imported tasks are hidden first, then rows outside the tag
            // result, then the search text.
            var taskView = o as TaskView;

            if (HideImportedCalendarTasks)
            {
                if (taskView.IsFromExternal)
                {
                    return false;
                }
            }

            if (tagControl.Tags.Count > 0)
            {
                if (!taskFromTagsFilter.Contains(taskView.TaskId))
                {
                    return false;
                }
            }

            List<string> searchKeywords = new List<string>();
            if (!String.IsNullOrEmpty(grdMain.SearchText))
            {
                // Spaces next to '+' are removed and the text is split on '+', giving OR keywords.
                // For example, "Foo + bar" becomes "foo+bar", which gives ["foo", "bar"].
                searchKeywords =
                    grdMain.SearchText.ToLower()
                        .Replace(" +", "+")
                        .Replace("+ ", "+")
                        .Split(new[] {'+'}, StringSplitOptions.RemoveEmptyEntries)
                        .ToList();
            }

            // With no keywords, every row that passed the earlier checks is shown.
            if (searchKeywords.Count == 0)
            {
                return true;
            }

            // A row is kept as soon as any searchable column's search string contains any keyword,
            // compared in lower case.
            foreach (var item in grdMain.Columns)

            {
                if (item is ISearchableColumn && ((ISearchableColumn) item).Searchable)
                {
                    foreach (string keyword in searchKeywords)
                    {
                        if (((ISearchableColumn)item).GetSearchString(o).ToLower().Contains(keyword))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        private void wbLbxTaskListTreeView_ItemSelected(object sender, EventArgs e)
        {
            var tv = sender as WBTreeView;

            // Only tree items that carry a filter result change the scope; both values are saved
            // and the grid reloads once.
            if (tv.SelectedItem is CustomTreeViewItem && (tv.SelectedItem as CustomTreeViewItem).DataItem is TaskViewFilterTreeSourceResult)
            {
                var item = (tv.SelectedItem as CustomTreeViewItem).DataItem as TaskViewFilterTreeSourceResult;
                TaskListScope = item.Scope;
                TaskListScopeId = item.ScopeId;
                LoadDataGridData();
            }
        }

        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            // The button's attached context menu opens on a normal click.
            ContextMenuService.GetContextMenu(button).IsOpen = true;
        }

        private void CreateNewTask_Click(object sender, RoutedEventArgs e)
        {
            // The PeriodSpan setter already reloads; newItemId is set afterwards, so the second
            // load is the one that finds and focuses the new task.
            TaskHelper.CreateTask(true, null, (s) =>
            {
                PeriodSpan = 1;
                newItemId = s;

                if (newItemId != null)
                {
                    LoadDataGridData();
                }
            });
        }

        private void SetTaskToDone_Click(object sender, RoutedEventArgs e)
        {
            // The edit is committed first so that pending cell edits are part of the submitted
            // changes.
            var selectedTasks = grdMain.SelectedItems;
            if (selectedTasks != null)
            {
                grdMain.CommitEdit();

                if (selectedTasks.Count > 0)
                {
                    // The first selected item decides the row type, since all rows in one view
                    // share a type; every selected task gets status 3.
                    if (selectedTasks[0] is TaskView)
                    {
                        foreach (TaskView item in selectedTasks)
                        {
                            item.TaskStatus = 3;
                        }
                    }
                    else if (selectedTasks[0] is TaskViewWithResource)
                    {
                        foreach (TaskViewWithResource item in selectedTasks)
                        {
                            item.TaskStatus = 3;
                        }
                    }

                    // Submits only when something changed and reloads after the server answers.
                    if (domainService.HasChanges)
                    {
                        domainService.SubmitChanges().Completed += (s1, e1) =>
                        {
                            LoadDataGridData();
                        };
                    }
                }
            }
        }

        private void OpenTaskCard_Click(object sender, RoutedEventArgs e)
        {
            // Same toggle as a row double-click.
            if (!sidebar.IsOpened)
            {
                OpenSidebar();
            }
            else
            {
                sidebar.Hide();
            }
        }

        private void TaskCardShowBriefing_Click(object sender, RoutedEventArgs e)
        {
            // Opens or jumps the task card to section 5; the conversation item below uses section
            // 7.
            OpenSidebar(5);
        }

        private void TaskCardShowConversation_Click(object sender, RoutedEventArgs e)
        {
            OpenSidebar(7);
        }

        private void Favorite_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedTaskView != null)
            {
                // Toggles the favorite for the current user and the selected task, with no
                // callback.
                TaskHelper.TaskFavoriteUpdate(MainPage.Instance.CurrentAccount.UserID, SelectedTaskView.TaskId, null);
            }
        }

        private void MoveTask_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedTaskView != null)
            {
                // Cast out of the dynamic row so that the helper receives a plain int.
                var id = (int)SelectedTaskView.TaskId;

                // The selected row is remembered so that the reload's completion focuses and
                // reselects it.
                TaskHelper.MoveTaskTicket(id, (bool)SelectedTaskView.IsTicket, () =>
                {
                    focusOnNewItem = SelectedTaskView;
                    LoadDataGridData();
                });
            }
        }

        private void ConvertToTask_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedTaskView != null)
            {
                var id = (int)SelectedTaskView.TaskId;

                // Same refocus-after-reload pattern as moving a task.
                TaskHelper.ConvertTicketToTask(id, (s1, e1) =>
                {
                    focusOnNewItem = SelectedTaskView;
                    LoadDataGridData();
                });
            }
        }

        private void ConvertToTicket_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedTaskView != null)
            {
                var id = (int)SelectedTaskView.TaskId;

                // Converts the selected task to a ticket, then reloads and refocuses that row.
                TaskHelper.ConvertTaskToTicket(id, true, (s1, e1) =>
                {
                    focusOnNewItem = SelectedTaskView;
                    LoadDataGridData();
                });
            }
        }

        private void NewTicket_Click(object sender, RoutedEventArgs e)
        {
            CreateTicketDialog createTicketDialog = new CreateTicketDialog();

            createTicketDialog.Closed += (ss, ee) =>
            {
                // The grid reloads every time the dialog closes, and the dialog's new ticket id
                // becomes the row to focus.
                newItemId = createTicketDialog.NewTicketId;
                LoadDataGridData();
            };

            createTicketDialog.Show(false);
        }

        private void TagsFilterApply()
        {
            // Busy is set by hand because this invoke operation is awaited here and cleared on
            // completion.
            IsBusy = true;

            // Only ids currently in TaskViews are sent, so the tag result is limited to loaded
            // tasks; a later reload recomputes it while tags are selected.
            domainService.GetTaskFromTags(tagControl.Tags,
                domainService.TaskViews.Select(x => x.TaskId)).Completed += (s1, e1) =>
                {
                    IsBusy = false;

                    // The sender is the invoke operation, whose Value holds the matching ids; the
                    // refresh then re-runs UpdateFilter against them.
                    var result = (InvokeOperation<IEnumerable<int>>)s1;
                    taskFromTagsFilter = result.Value.ToList();

                    pcv.Refresh();
                };
        }
    }
}

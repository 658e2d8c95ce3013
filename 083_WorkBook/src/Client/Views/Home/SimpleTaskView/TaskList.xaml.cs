/*
 * Shows one resource's tasks in one of two grids: grdMain, a flat list fed by
 * SimpleTaskViewDomainContext with a generated column per day, or grdDetailedView, a day-by-day
 * schedule fed by TaskListDomainContext. Setting a filter property calls OnLoadData, which
 * refreshes only the grid CurrentView selects. On completion it rebinds that grid and reapplies
 * grouping, and rebuilds day columns for the Grid view. The first load fetches the grouping list,
 * restores the saved view, group and period settings, then builds the context menus. Task actions
 * such as toggling done, time registration and starting or stopping the timer run as chained
 * asynchronous domain calls that end in a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
// using System.Windows.Controls.Navigation; (namespace held by no part)

// using WorkBook.Client.Common.Consts; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.Todo;
// using WorkBook.Client.Controls.Chart; (namespace held by no part)
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Todo.TaskAndActivities;
using WorkBook.Server.Services.Home.SimpleTaskView;
// using WorkBook.Client.Controls.Projects; (namespace held by no part)
using WorkBook.Server.Services.SchedulingBook;
// using WorkBook.Client.Helper.Text; (namespace held by no part)
using WorkBook.Client.Views.Scheduling;
using Separator = System.Windows.Controls.Separator; // the context menu's separator, not the client's Separator control

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    public partial class TaskList : BaseUserControlView
    {
        /// <summary>
        /// Session notifications are subscribed on this prefix plus the resource id, so with
        /// ResourceId 12 the channel is TaskListUpdated_12; any message on it triggers a refresh of
        /// the visible grid.
        /// </summary>
        private const string channelName = "TaskListUpdated_";

        /// <summary>
        /// Points at the most recently constructed TaskList, assigned first thing in the
        /// constructor.
        /// </summary>
        public static TaskList Instance;
        private string filterKey;
        private int? periodSpan;
        private int? resourceId;
        private int? days;
        private DateTime? start;
        private bool? hideTaskExpiredBeforeStartdate;
        private bool? showTaskDone;
        private SimpleTaskViewDomainContext domainContext;
        private TaskListDomainContext todoDomainService;
        private ContextMenu taskContextMenu;
        private ContextMenu dataGridSettingsContextMenu;
        private TaskControlSidebar sidebar;
        /// <summary>
        /// Holds the Monday of the week current at construction; StartTimer passes it to the main
        /// page when it refreshes the in-progress task.
        /// </summary>
        Week currentWeek;

        /// <summary>
        /// Id returned by PlanTaskAdd for a task created through the New Task dialog; UpdateColumns
        /// focuses that row after the next Grid load and then clears it.
        /// </summary>
        private int? NewAddedTaskId;
        private string filterText;
        private int? currentGroup;
        private int? currentView;
        /// <summary>
        /// Written by the SelectedItem setter; the getter derives its value from the visible grid
        /// instead.
        /// </summary>
        private bool? selectedItem;

        /// <summary>
        /// The view and period menu items that currently show the checkmark, so a click can clear
        /// the old icon before marking the new item.
        /// </summary>
        WBMenuItem PrevWBMenuItemViews = null;
        WBMenuItem PrevWBMenuItemOptions = null;
        /// <summary>
        /// Grouping submenu and the separator above it; both are recreated by LoadContextMenu and
        /// shown by UpdateGridVisibility.
        /// </summary>
        private WBMenuItem sortMenu;
        private Separator separator;

        /// <summary>
        /// trafficLightDlg is the dialog last opened by OpenTrafficLightDlg; TrafficLightDlgWindow
        /// is the one that raised Closed, and StopTimer reads the stop results from its
        /// DataContext.
        /// </summary>
        TrafficLightDlg trafficLightDlg;
        TrafficLightDlg TrafficLightDlgWindow;

        /// <summary>
        /// Grouping submenu item that currently carries the checkmark.
        /// </summary>
        WBMenuItem PrevWbMenuItemSort = null;
        private TaskRes currentTaskRes;
        
        public bool? SelectedItem
        {
            // Reports whether the visible grid has a selected row. When neither grid has one and
            // the sidebar is open, the getter also places the sidebar in its container again, so
            // reading this property can change the UI.
            get
            {
                if (grdDetailedView.Visibility == System.Windows.Visibility.Visible
                    && grdDetailedView.SelectedItem != null)
                    return true;
                else if (grdMain.Visibility == System.Windows.Visibility.Visible
                    && grdMain.SelectedItem != null)
                    return true;

                if (sidebar.IsOpened)
                    SidebarContainer.PlaceSidebar(sidebar, 0, 1, true);

                return false;
            }
            set
            {
                // Storing and notifying lets bindings re-read the getter, which computes the
                // actual answer from the grids.
                selectedItem = value;
                NotifyPropertyChanged("SelectedItem");
            }
        }

        public int? CurrentView
        {
            get
            {
                // Falls back to the Grid view while no view has been chosen, so the getter never
                // returns null.
                return currentView ?? (int)CurrentTaskViewKind.Grid;
            }
            set
            {
                currentView = value;

                NotifyPropertyChanged("CurrentView");
                // Switching view updates the caption and swaps grid visibility but does not load
                // data; wbMenu_Click requests the reload itself.
                UpdateFilterText();
                UpdateGridVisibility();
            }
        }

        /// <summary>
        /// Set while a refresh is in flight and cleared in the query's completion handler;
        /// OnLoadData drops any filter or refresh request that arrives in between rather than
        /// queueing it.
        /// </summary>
        bool Loading = false;

        /// <summary>
        /// Shows the grid matching CurrentView and hides the other; a view value other than Grid or
        /// DayByDay leaves both as they are. It then reveals the Grouping submenu and its separator
        /// once LoadContextMenu has created them.
        /// </summary>
        private void UpdateGridVisibility()
        {
            if (CurrentView == (int)CurrentTaskViewKind.Grid && CurrentView != null)
            {
                grdDetailedView.Visibility = System.Windows.Visibility.Collapsed;
                grdMain.Visibility = System.Windows.Visibility.Visible;
            }
            else if (CurrentView == (int)CurrentTaskViewKind.DayByDay && CurrentView != null)
            {
                grdDetailedView.Visibility = System.Windows.Visibility.Visible;
                grdMain.Visibility = System.Windows.Visibility.Collapsed;
            }

            if (sortMenu != null) sortMenu.Visibility = Visibility.Visible;
            // The separator is created collapsed and takes the submenu's visibility here.
            if (separator != null) separator.Visibility = sortMenu.Visibility;
        }

        public int? CurrentGroup
        {
            get
            {
                // Defaults to group 1 while unset, though the first load assigns 2 when no
                // grouping setting is stored.
                return currentGroup ?? 1;
            }
            set
            {
                currentGroup = value;

                NotifyPropertyChanged("CurrentGroup");
                // Regrouping acts on the already loaded rows through the grid's collection view,
                // so no reload is requested.
                UpdateGroup();

                // Persisted as text; null is stored as "0", which the next first load maps back to
                // group 2.
                SettingHelper.UpdateAppSetting<string>("TaskListGroup", (value != null) ? value.ToString() : "0");
            }
        }

        public string FilterText
        {
            get
            {
                return filterText;
            }
            set
            {
                filterText = value;

                NotifyPropertyChanged("FilterText");
            }
        }

        public string FilterKey
        {
            get
            {
                // Both list queries in OnLoadData take this fixed key; assigning the property
                // raises notification and reloads.
                return "1;1";   
            }
            set
            {
                filterKey = value;

                NotifyPropertyChanged("FilterKey");

                OnLoadData(LoadDataOperationArgs.ApplyFilter);
            }
        }

        public int? PeriodSpan
        {
            get
            {
                // Defaults to period 1 while unset.
                return periodSpan ?? 1;
            }
            set
            {
                periodSpan = value;
                NotifyPropertyChanged("PeriodSpan");

                UpdateFilterText();
                // During the first load, the period assignment in OnLoadData's completion handler
                // is what issues the initial data query.
                OnLoadData(LoadDataOperationArgs.ApplyFilter);
            }
        }

        public int? ResourceId
        {
            get
            {
                // Without an explicit resource the list shows the signed-in account's own tasks,
                // which also decides the notification channel and whether timer menu items appear.
                return resourceId ?? MainPage.Instance.CurrentAccount.UserID;
            }
            set
            {
                resourceId = value;
                NotifyPropertyChanged("ResourceId");

                OnLoadData(LoadDataOperationArgs.ApplyFilter);
            }
        }

        /// <summary>
        /// Days and Start only reach the Grid view's query; the DayByDay query receives null in
        /// those positions.
        /// </summary>
        public int? Days
        {
            get
            {
                return days;
            }
            set
            {
                days = value;
                NotifyPropertyChanged("Days");

                OnLoadData(LoadDataOperationArgs.ApplyFilter);
            }
        }

        public DateTime? Start
        {
            get
            {
                return start;
            }
            set
            {
                start = value;
                NotifyPropertyChanged("Start");

                OnLoadData(LoadDataOperationArgs.ApplyFilter);
            }
        }

        public bool? HideTaskExpiredBeforeStartdate
        {
            get
            {
                return hideTaskExpiredBeforeStartdate;
            }
            // Unlike the other filter setters, this one only notifies and triggers no reload.
            set
            {
                hideTaskExpiredBeforeStartdate = value;
                NotifyPropertyChanged("HideTaskExpiredBeforeStartdate");
            }
        }

        public bool? ShowTaskDone
        {
            get
            {
                return showTaskDone;
            }
            set
            {
                showTaskDone = value;
                NotifyPropertyChanged("ShowTaskDone");

                // ShowTaskDone is passed to the Grid view's query only.
                OnLoadData(LoadDataOperationArgs.ApplyFilter);
            }
        }

        public TaskList()
        {
            Instance = this;
            NewLoadDataMethod = true;
            InitializeComponent();

            // Both domain contexts come from the XAML resources, so InitializeComponent must run
            // first; their PropertyChanged events share one handler that combines their busy
            // state.
            domainContext = this.Resources["domainContext"] as SimpleTaskViewDomainContext;
            todoDomainService = this.Resources["todoDomainService"] as TaskListDomainContext;
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            todoDomainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            // Each grid is bound to one context's result collection; refreshing a context updates
            // its grid in place.
            grdMain.ItemsSource = domainContext.TaskListSimpleResults;
            grdDetailedView.ItemsSource = todoDomainService.ScheduleTaskListResults;

            // Double-clicking a row in either grid toggles the task sidebar.
            grdDetailedView.RowDoubleClick += new WBDataGrid.RowDoubleClickHanlder(grid_RowDoubleClick);
            grdMain.RowDoubleClick += new WBDataGrid.RowDoubleClickHanlder(grid_RowDoubleClick);

            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += new Controls.Menu.SubMenu.ResourceSelectorSelectionChangedHandler(TodoSubMenu_OnResourceSelectorSelectionChanged);
            
            #region Topbar

            // The sidebar is created against TaskListGrid but only shown when openSidebar places
            // it in the sidebar container.
            sidebar = SidebarFactory.CreateSidebar(new SidebarType()
            {
                Class = typeof(TaskControlSidebar),
                Title = "Sidebar"
            }, TaskListGrid) as TaskControlSidebar;

            currentWeek = new Controls.Todo.Week();
            currentWeek.Monday = Common.Utilities.GUI.GetMondayOfCurrentWeek();

            // The New Task button is hidden when the SL_Module basic setting equals "0" and shown
            // for any other value.
            if (Helper.EnumMessageBasicSettingHelper.GetBasicSetting((int)SettingValueEnum.SL_Module) == "0")
                NewTaskBtn.Visibility = System.Windows.Visibility.Collapsed;
            else
                NewTaskBtn.Visibility = System.Windows.Visibility.Visible;


            #endregion

            grdDetailedView.SelectionChanged += new SelectionChangedEventHandler(grdDetailedView_SelectionChanged);

            // Subscribes using the default resource, the signed-in user, until the resource
            // selector changes it.
            Common.SessionNotificationManager.Subscribe(channelName + ResourceId, new Action<string>(ReloadData));
        }

        void grid_RowDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // openSidebar opens only when a task with loaded Task data is current, so a
            // double-click can leave the sidebar closed.
            if (!sidebar.IsOpened)
            {
                openSidebar(null, null);
            }
            else 
            {
                sidebar.Hide();
            }
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputes busy from both contexts on every property change of either, so the
            // control stays busy until both are idle.
            IsBusy = domainContext.IsBusy() || todoDomainService.IsBusy();
        }

        void grdDetailedView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The setter raises notification; the following test reads the getter, which checks
            // the visible grid rather than the sender.
            SelectedItem = (sender as WBDataGrid).SelectedItem != null;

            if ((bool)SelectedItem) 
            {
                ScheduleTaskListResult selectedRow = (sender as WBDataGrid).SelectedItem as ScheduleTaskListResult;
                if (selectedRow != null)
                {
                    SetCurrentTask(selectedRow.TaskResId);
                }
            }
        }

        /// <summary>
        /// Resolves a TaskRes by id from the local cache. If the entry or its Task is not loaded,
        /// the resource's TaskRes list is refreshed and the lookup repeats in the completion
        /// handler, so CurrentTaskRes changes later; if the id is still absent, CurrentTaskRes
        /// keeps its old value. In both paths an open sidebar is pointed at the task.
        /// </summary>
        private void SetCurrentTask(int taskResId)
        {
            TaskRes taskRes = domainContext.TaskRes.FirstOrDefault(x => x.TaskResId == taskResId);

            if (taskRes == null || taskRes.Task == null)
            {
                var load = domainContext.Refresh(domainContext.GetTaskResQuery(ResourceId));
                load.Completed += (s2, e2) =>
                {
                    TaskRes newTaskRes = domainContext.TaskRes.FirstOrDefault(x => x.TaskResId == taskResId);

                    if (newTaskRes != null)
                    {
                        CurrentTaskRes = newTaskRes;

                        if (sidebar.IsOpened)
                        {
                            sidebar.taskControl.TaskId = CurrentTaskRes.Task.TaskId;
                        }
                    }
                };
                // Returns so the synchronous path below does not run before the refresh has
                // finished.
                return;
            }
            else
            {
                CurrentTaskRes = taskRes;
            }

            if (sidebar.IsOpened)
            {
                sidebar.taskControl.TaskId = CurrentTaskRes.Task.TaskId;
            }
        }

        /// <summary>
        /// Builds the caption from the descriptions of the current view and period, e.g. view
        /// description V and period description P give "V - Filter: P". If either lookup fails the
        /// caption keeps its previous text.
        /// </summary>
        void UpdateFilterText()
        {
            int grpId = (int)Helper.EnumMessageBasicSettingHelper.EnumMessageBasicSetting.TasklistViews;

            EnumDescr view = EnumMessageBasicSettingHelper.GetEnumDescByVal(grpId, CurrentView ?? 1);
            EnumDescr filter = EnumMessageBasicSettingHelper.GetEnumDescByVal((int)Helper.EnumMessageBasicSettingHelper.EnumMessageBasicSetting.TaskListPeriodSpan, PeriodSpan ?? 1);

            if (view != null && filter != null)
                FilterText = string.Format("{0} - Filter: {1}", view, filter);
        }
        
        /// <summary>
        /// Runs when the selected employee differs from the shown resource.
        /// </summary>
        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            if (ResourceId != MainPage.Instance.Menu.TodoSubMenu.EmpID || ResourceId == null)
            {
                // Unsubscribing must use the old id before ResourceId changes, because the channel
                // name contains it; the assignment then reloads the list.
                Common.SessionNotificationManager.UnSubscribe(channelName + ResourceId, new Action<string>(ReloadData));
                ResourceId = MainPage.Instance.Menu.TodoSubMenu.EmpID;

                // Menus are rebuilt because the timer entries depend on whether the resource is
                // the signed-in user.
                LoadContextMenu();
                Common.SessionNotificationManager.Subscribe(channelName + ResourceId, new Action<string>(ReloadData));
            }
        }

        /// <summary>
        /// The notification's payload is ignored; any message refreshes the current view.
        /// </summary>
        private void ReloadData(string data)
        {
            OnLoadData(LoadDataOperationArgs.RefreshCurrentData);
        }

        /// <summary>
        /// Handles three requests. InitLoad registers a chain that restores settings, and its
        /// PeriodSpan assignment then issues ApplyFilter. ApplyFilter and RefreshCurrentData
        /// refresh only the visible grid's context, guarded by Loading.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Pending cell edits are cancelled so rows are not left mid-edit when the collections
            // refresh underneath them.
            grdMain.CancelEdit();
            grdDetailedView.CancelEdit();

            if (e == LoadDataOperationArgs.InitLoad)
            {
                var load = todoDomainService.Load(todoDomainService.GetScheduleTaskListGroupListQuery());
                load.Completed += (s2, e2) =>
                {
                    // Each stored setting that is missing, unparsable or 0 falls back to a
                    // default: group 2, view 2, period 1. Example: a stored view "1" yields
                    // CurrentView 1, while no stored value yields 2.
                    int iGroupId = 0;
                    int.TryParse(WorkBook.Client.Helper.SettingHelper.GetAppSetting<string>("TaskListGroup"), out iGroupId);
                    CurrentGroup = ((iGroupId) == 0) ? 2 : iGroupId;

                    iGroupId = 0;
                    int.TryParse(WorkBook.Client.Helper.SettingHelper.GetAppSetting<string>("TaskListSimpleView"), out iGroupId);
                    CurrentView = ((iGroupId) == 0) ? 2 : iGroupId;

                    iGroupId = 0;
                    int.TryParse(WorkBook.Client.Helper.SettingHelper.GetAppSetting<string>("TaskListSimpePeriodSpan"), out iGroupId);
                    PeriodSpan = ((iGroupId) == 0) ? 1 : iGroupId;
                    
                    // Built after CurrentGroup and CurrentView are restored and the group list is
                    // loaded, so the checkmarks and Grouping entries match.
                    LoadContextMenu();
                };
            }

            // The InitLoad branch has already registered its handler before this check, so the
            // guard does not affect it.
            if (Loading)
                return;
            if (e == LoadDataOperationArgs.ApplyFilter || e == LoadDataOperationArgs.RefreshCurrentData)
            {
                Loading = true;

                if (CurrentView == (int)CurrentTaskViewKind.Grid && CurrentView != null)
                {
                    // The Grid view query also receives Start, Days and ShowTaskDone.
                    var query = domainContext.Refresh(domainContext.GetTaskListSimpleQuery(PeriodSpan, FilterKey, ResourceId, null, Start, Days, ShowTaskDone));
                    query.Completed += (s2, e2) =>
                    {
                        Loading = false;
                        // Clearing and restoring DataContext forces the grid's bindings to
                        // evaluate again against the refreshed rows.
                        object tmp = grdMain.DataContext;
                        grdMain.DataContext = null;
                        grdMain.DataContext = tmp;

                        // Day columns are rebuilt from the new rows before grouping is reapplied.
                        UpdateColumns();
                        UpdateGroup();
                    };
                }
                else if (CurrentView == (int)CurrentTaskViewKind.DayByDay && CurrentView != null)
                {
                    var query = todoDomainService.Refresh(todoDomainService.GetScheduleTaskListQuery(PeriodSpan, FilterKey, ResourceId, null, null, null));
                    query.Completed += (s3, e3) =>
                    {
                        Loading = false;

                        object tmp = grdDetailedView.DataContext;
                        grdDetailedView.DataContext = null;
                        grdDetailedView.DataContext = tmp;

                        // selectedRow is left by NewTaskResource_Click so the row whose resources
                        // changed is focused once after the reload, then forgotten.
                        if (selectedRow != null)
                        {
                            grdDetailedView.FocusOnNewRow(0, selectedRow);
                            selectedRow = null;
                        }

                        UpdateGroup();
                    };
                }
            }
        }

        /// <summary>
        /// Rebuilds both menus from scratch: the task menu shared by both grids, and the settings
        /// menu with view choices, the Grouping submenu and the period choices. Items are
        /// checkmarked from the current property values.
        /// </summary>
        private void LoadContextMenu()
        {
            taskContextMenu = new ContextMenu();

            //build the task's contextmenu
            List<EnumDescr> EnumDescrItems = Helper.EnumMessageBasicSettingHelper.GetEnumDescr(
                (int)Helper.EnumMessageBasicSettingHelper.EnumMessageBasicSetting.TasklistContextMenu);

            foreach (EnumDescr btnItem in EnumDescrItems)
            {
                // Timer start and stop entries are kept only when the shown resource is the
                // signed-in user; every other entry is added for any resource.
                if (ResourceId == MainPage.Instance.CurrentAccount.UserID || 
                    (btnItem.EnumVal != (int)(TimeTrackingBtn.TimerStart) && btnItem.EnumVal != (int)(TimeTrackingBtn.TimerStop)))
                {
                    MenuItem cm = new MenuItem();
                    cm.Header = btnItem.EnumDescr1;
                    // The whole EnumDescr is kept in Tag; taskContextItem_Click switches on its
                    // EnumVal and passes it to the sidebar's JumpTo.
                    cm.Tag = btnItem;
                    cm.Icon = new Image { Source = GetImage(btnItem.EnumVal) };
                    cm.Click += new RoutedEventHandler(taskContextItem_Click);
                    taskContextMenu.Items.Add(cm);
                }
            }

            //grid settings
            dataGridSettingsContextMenu = new ContextMenu();

            List<EnumDescr> EnumDescrItems2 = Helper.EnumMessageBasicSettingHelper.GetEnumDescr(
                (int)Helper.EnumMessageBasicSettingHelper.EnumMessageBasicSetting.TasklistViews);


            foreach (EnumDescr btnItem in EnumDescrItems2)
            {
                WBMenuItem mi = new WBMenuItem();
                mi.Header = btnItem.EnumDescr1;
                // The view's numeric value goes in Tag and becomes CurrentView on click.
                mi.Tag = btnItem.EnumVal;
                mi.Click += new RoutedEventHandler(wbMenu_Click);

                if (CurrentView == btnItem.EnumVal && CurrentView != null)
                {
                    mi.Icon = FlueBenImage();
                    PrevWBMenuItemViews = mi;
                }

                dataGridSettingsContextMenu.Items.Add(mi);
            }

            // Starts collapsed; UpdateGridVisibility at the end of this method shows it.
            separator = new Separator();
            separator.Name = "separator";
            separator.Visibility = Visibility.Collapsed;
            dataGridSettingsContextMenu.Items.Add(separator);

            sortMenu = new WBMenuItem();
            sortMenu.Header = "Grouping";

            //build the sort contextmenu
            var groupLookups = todoDomainService.ScheduleTaskListGroupListResults;

            // Group entries come from the list loaded in OnLoadData's InitLoad branch; each item's
            // Tag is its GroupId.
            foreach (ScheduleTaskListGroupListResult groupLookUp in groupLookups)
            {
                WBMenuItem s = new WBMenuItem();
                s.Header = groupLookUp.GroupTitle;
                s.Click += new RoutedEventHandler(s_Click);
                s.Tag = groupLookUp.GroupId;

                if (groupLookUp.GroupId == CurrentGroup)
                {
                    s.Icon = FlueBenImage();
                    PrevWbMenuItemSort = s;
                }

                sortMenu.Items.Add(s);
            }

            dataGridSettingsContextMenu.Items.Add(sortMenu);

            dataGridSettingsContextMenu.Items.Add(new Separator());

            System.Windows.Controls.ItemCollection settingsMenu = dataGridSettingsContextMenu.Items;

            // A disabled item serves as a caption above the period choices.
            WBMenuItem filterMenue = new WBMenuItem();
            filterMenue.Header = "Show task options:";
            filterMenue.IsEnabled = false;

            settingsMenu.Add(filterMenue);


            //Datafilter
            List<EnumDescr> taskDisptypes = Helper.EnumMessageBasicSettingHelper.GetEnumDescr((int)Helper.EnumMessageBasicSettingHelper.EnumMessageBasicSetting.TaskListPeriodSpan);

            foreach (EnumDescr taskDisptype in taskDisptypes)
            {
                WBMenuItem mi = new WBMenuItem();
                mi.Header = taskDisptype.EnumDescr1;
                // Tag holds the period value that wbMi_Click assigns to PeriodSpan.
                mi.Tag = taskDisptype.EnumVal;
                mi.Click += new RoutedEventHandler(wbMi_Click);

                if (PeriodSpan == taskDisptype.EnumVal && PeriodSpan != null)
                {
                    mi.Icon = FlueBenImage();
                    PrevWBMenuItemOptions = mi;
                }

                dataGridSettingsContextMenu.Items.Add(mi);
            }


            // Applies the view's grid visibility and reveals the new separator and Grouping
            // submenu.
            UpdateGridVisibility();

            // Both grids share one task menu, so its actions act on CurrentTaskRes whichever grid
            // set it.
            grdMain.contextMenu = taskContextMenu;
            grdMain.EnableContextMenu = true;

            grdDetailedView.contextMenu = taskContextMenu;
            grdDetailedView.EnableContextMenu = true;
        }

        /// <summary>
        /// Loads the checkmark bitmap from the shared resources assembly. A new Image is built on
        /// each call because one element can sit in only one menu item at a time.
        /// </summary>
        Image FlueBenImage()
        {
            BitmapImage bim = new BitmapImage();
            string path = @"WorkBook.SharedResources;component/Resources/Checkmark_20.png";
            Stream s = Application.GetResourceStream(new Uri(path, UriKind.RelativeOrAbsolute)).Stream;
            bim.SetSource(s);
            return new Image { Source = bim };
        }

        ImageSource GetImage(int value)
        {
            BitmapImage bim = new BitmapImage();

            // Values without a case keep the default icon; e.g. TimerStart selects
            // StartTimer_20.png, while an unmatched value gets Properties2.png.
            string filename = "Properties2.png";
            switch (value)
            {
                case (int)ApprovePermits.ACCEPT_REJECT_TASK:
                    filename = "Approve.png";
                    break;

                case (int)TimeTrackingBtn.OpenTimereg:
                    filename = "Timereg_20.png";
                    break;
                case (int)TimeTrackingBtn.TimerStart:
                    filename = "StartTimer_20.png";
                    break;
                case (int)TimeTrackingBtn.TimerStop:
                    filename = "StopTimer_20.png";
                    break;
                case (int)TimeTrackingBtn.Manual:
                    filename = "Editor_20.png";
                    break;
                case (int)TimeTrackingBtn.TimeregWeek:
                    filename = "TimeregWeekView_20.png";
                    break;
                case (int)TimeTrackingBtn.TaskOption:
                    filename = "Conversation_16.png";
                    break;

            }
            string path = "WorkBook.SharedResources;component/Resources/" + filename;
            Stream s = Application.GetResourceStream(new Uri(path, UriKind.RelativeOrAbsolute)).Stream;
            bim.SetSource(s);

            return bim;
        }

        /// <summary>
        /// Moves the checkmark to the clicked group; the CurrentGroup setter regroups and persists
        /// the choice.
        /// </summary>
        void s_Click(object sender, RoutedEventArgs e)
        {

            if (PrevWbMenuItemSort != null)
                PrevWbMenuItemSort.Icon = null;

            CurrentGroup = (int)((sender as WBMenuItem).Tag);

            WBMenuItem m = sender as WBMenuItem;
            PrevWbMenuItemSort = m;
            m.Icon = FlueBenImage();
        }

        /// <summary>
        /// Moves the checkmark and switches view, then reloads explicitly because the CurrentView
        /// setter loads nothing, and stores the choice for the next first load.
        /// </summary>
        void wbMenu_Click(object sender, RoutedEventArgs e)
        {
            if (PrevWBMenuItemViews != null)
                PrevWBMenuItemViews.Icon = null;

            WBMenuItem wbMenu = sender as WBMenuItem;

            PrevWBMenuItemViews = wbMenu;

            CurrentView = ((int)wbMenu.Tag);
            OnLoadData(LoadDataOperationArgs.ApplyFilter);

            WorkBook.Client.Helper.SettingHelper.UpdateAppSetting<string>("TaskListSimpleView", (wbMenu.Tag).ToString());

            wbMenu.Icon = FlueBenImage();
        }


        /// <summary>
        /// Moves the checkmark and sets the period, whose setter reloads; the stored key matches
        /// the one OnLoadData reads on first load.
        /// </summary>
        void wbMi_Click(object sender, RoutedEventArgs e)
        {
            if (PrevWBMenuItemOptions != null)
                PrevWBMenuItemOptions.Icon = null;

            WBMenuItem mi = sender as WBMenuItem;
            PrevWBMenuItemOptions = mi;
            if (mi != null)
            {
                PeriodSpan = (int)(mi.Tag);
            }

            // PeriodSpan's getter defaults to 1, so Value has a number here.
            WorkBook.Client.Helper.SettingHelper.UpdateAppSetting<string>("TaskListSimpePeriodSpan", PeriodSpan.Value.ToString());

            mi.Icon = FlueBenImage();
        }

        /// <summary>
        /// Runs a task-menu action against CurrentTaskRes and does nothing when no task is current.
        /// </summary>
        void taskContextItem_Click(object sender, RoutedEventArgs e)
        {
            var task = CurrentTaskRes;
            if (task == null) return;
            
            MenuItem mi = sender as MenuItem;
            if (mi == null) return;

            var mid = mi.Tag as EnumDescr;

            switch (mid.EnumVal)
            {
                case (int)ApprovePermits.ACCEPT_REJECT_TASK:
                    SetTaskToDone(task.TaskResId, task.Done);
                    break;

                case (int)TimeTrackingBtn.OpenTimereg:
                case (int)TimeTrackingBtn.Manual:
                    // The sidebar is told which section to show, then opened if it is closed.
                    sidebar.JumpTo(mi.Tag);

                    if(!sidebar.IsOpened)
                        openSidebar(null, null);

                    break;

                case (int)TimeTrackingBtn.TimerStart:

                    StartStopTimer(true);
                    break;

                case (int)TimeTrackingBtn.TimerStop:
                    StartStopTimer(false);
                    break;


                case (int)TimeTrackingBtn.TimeregWeek:
                    if ((CurrentTaskRes != null))
                    {
                        // The server adds the task to a time entry and returns a sequence number,
                        // which is passed to the week view as SeqNo; on error nothing happens.
                        domainContext.TaskResAddToTimeEntry(CurrentTaskRes.TaskResId).Completed += (s2, e2) =>{
                            var service = s2 as InvokeOperation<int?>;
                            if (!service.HasError)
                            {
                                int? seqNo = service.Value;
                                MainPage.Instance.NavigateTo("TimeAndMaterial/PersonalEntry/TimeEntryWeekView2?SeqNo="+seqNo);
                            }
                        };

                    }
                    break;
                case (int)TimeTrackingBtn.TaskOption:
                    sidebar.JumpTo(mi.Tag);

                    if (!sidebar.IsOpened)
                        openSidebar(null, null);

                    break;
            }
        }

        /// <summary>
        /// Throws a message exception unless the shown resource is the signed-in user. Otherwise it
        /// loads the resource's in-progress task: with none, the current task's timer starts; with
        /// one, the traffic light dialog opens to stop it.
        /// </summary>
        private void StartStopTimer(bool startNewTimer)
        {
            if (MainPage.Instance.CurrentAccount.UserID != ResourceId || ResourceId == null)
            {
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64370), 64370);
            }


            if (CurrentTaskRes != null)
            {
                LoadOperation<WorkBook.Server.Services.Home.SimpleTaskView.Task> load = domainContext.Refresh(domainContext.GetTaskInProgressQuery(ResourceId));
                load.Completed += (s2, e2) =>
                {
                    Task task1 = domainContext.Tasks.FirstOrDefault();

                    if (task1 == null)
                    {
                        StartTimer(CurrentTaskRes.TaskId);
                    }
                    else
                    {
                        // True means stop only; false means stop, then start the current task.
                        // Example: task 7 running and current task 9 with a start request gives
                        // false, so closing the dialog stops 7 and starts 9; if 9 is already
                        // running it gives true and 9 is only stopped. A stop request gives true.
                        bool callStopTimer = startNewTimer ? task1.TaskId == CurrentTaskRes.TaskId : true;
                        OpenTrafficLightDlg(task1.TaskId, callStopTimer);
                    }
                };
            }
        }

        /// <summary>
        /// Chains four steps: AllowTimerRegTask, TaskTimerStart at the local time, a reload of the
        /// in-progress task, then a local update of the selected row and the main page. A refused
        /// allowance shows an information message instead.
        /// </summary>
        private void StartTimer(int? taskId)
        {
            // The grid is chosen now and captured, so the completion works on the grid that was
            // visible when the timer was requested.
            WBDataGrid grid = grdMain.Visibility == Visibility.Visible ? grdMain : grdDetailedView;

            var task = domainContext.AllowTimerRegTask(ResourceId, CurrentTaskRes.TaskId);
            task.Completed += new EventHandler(delegate(object s2, EventArgs e2)
            {
                var task2 = s2 as InvokeOperation<bool?>;
                if (!task2.HasError)
                {
                    var result = domainContext.TaskTimerStart(ResourceId, taskId, DateTime.Now);
                    result.Completed += new EventHandler(delegate(object s3, EventArgs e3)
                    {
                        var task3 = s3 as InvokeOperation<int>;
                        if (!task3.HasError)
                        {
                            domainContext.Load(domainContext.GetTaskInProgressQuery(ResourceId)).Completed += (s4, e4) =>
                            {
                                if (grid.SelectedItem is TaskListSimpleResult)
                                {
                                    TaskListSimpleResult curTask = grid.SelectedItem as TaskListSimpleResult;
                                    // TaskRunning becomes true when the reloaded in-progress list
                                    // contains the current task; the edit is committed and
                                    // submitted through the context that owns that row type.
                                    curTask.TaskRunning = domainContext.Tasks.Where(x => x.TaskId == CurrentTaskRes.TaskId).Count() > 0;
                                    grid.CommitEdit();
                                    domainContext.SubmitChanges();
                                }
                                if (grid.SelectedItem is ScheduleTaskListResult)
                                {
                                    ScheduleTaskListResult curTask = grid.SelectedItem as ScheduleTaskListResult;
                                    curTask.TaskRunning = domainContext.Tasks.Where(x => x.TaskId == CurrentTaskRes.TaskId).Count() > 0;
                                    grid.CommitEdit();
                                    todoDomainService.SubmitChanges();
                                }

                                MainPage.Instance.SetCurrentInprogressTask(currentWeek.Monday);
                                // update mainpage
                                ChangeTimerStatusOnMainpage(true);
                            };
                        }
                    });
                }
                else
                {
                    new WorkBookMessageInputBox(WorkBook.SharedResources.Language.Strings.IDS_WORKBOOK,
                        EnumMessageBasicSettingHelper.GetMessage(63504), MessageBoxButtons.OK, MessageBoxType.Information)
                    .Show();
                }
            });

        }

        /// <summary>
        /// Clears earlier stop results so FirstOrDefault sees only this query's result, then opens
        /// the dialog with it once the load succeeds; a failed load opens nothing.
        /// </summary>
        public void OpenTrafficLightDlg(int taskId, bool callStopTimer)
        {
            domainContext.TaskTimerStopResults.Clear();

            domainContext.Load(domainContext.TaskTimerStopQuery(MainPage.Instance.CurrentAccount.UserID, taskId)).Completed +=
                (s2, e2) =>
                {
                    OperationBase Operation = s2 as OperationBase;

                    if (!Operation.HasError)
                    {
                        trafficLightDlg = new TrafficLightDlg();
                        trafficLightDlg.DataContext = domainContext.TaskTimerStopResults.FirstOrDefault();
                        trafficLightDlg.TaskId = taskId;
                        trafficLightDlg.CallStopTimer = callStopTimer;
                        trafficLightDlg.Closed += new EventHandler(trafficLightDlg_Closed);
                        trafficLightDlg.Show();
                    }
                };
        }

        /// <summary>
        /// Uses the closed dialog's CallStopTimer to decide whether to only stop its task or to
        /// stop it and then start CurrentTaskRes.
        /// </summary>
        void trafficLightDlg_Closed(object sender, EventArgs e)
        {
            if (sender is TrafficLightDlg)
            {
                if (trafficLightDlg != null)
                {
                    TrafficLightDlgWindow = sender as TrafficLightDlg;
                    if (TrafficLightDlgWindow.CallStopTimer)
                    {
                        StopTimer(trafficLightDlg.TaskId, null);
                    }
                    else
                    {
                        if (CurrentTaskRes != null)
                        {
                            StopTimer(trafficLightDlg.TaskId, CurrentTaskRes.TaskId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the stop results back in sequence: the hours, then the descriptions. After that
        /// it clears the running state locally and on the main page, optionally starts the next
        /// timer and reloads. Nothing happens when the dialog has no result.
        /// </summary>
        private void StopTimer(int taskId, int? startTaskId)
        {
            var task = TrafficLightDlgWindow.DataContext as TaskTimerStopResult;

            if (task != null)
            {
                // Hours are today's registered total plus the timer's hours, each null counted as
                // 0; e.g. 2.5 and 0.75 give 3.25.
                var reg = domainContext.TimeRegUpdateHrs(task.RecId, null, true, true, task.TotalTaskRegToday.GetValueOrDefault(0)+task.TimerRegHours.GetValueOrDefault(0));
                reg.Completed += new EventHandler(delegate(object s1, EventArgs e1)
                {
                    var reg1 = domainContext.TimeRegUpdateDescr(task.RecId, task.RegDescr, null, task.RegDescrInternal);
                    reg1.Completed += new EventHandler(delegate(object s2, EventArgs e2)
                    {
                        // Only the Grid view's row is flagged locally; the RefreshCurrentData
                        // reload below refreshes whichever view is visible.
                        TaskListSimpleResult currTask = domainContext.TaskListSimpleResults.FirstOrDefault(x => x.TaskId == taskId);
                        if (currTask != null)  
                            currTask.TaskRunning = false;


                        MainPage.Instance.CurrentInProgressTask = null; 
                        MainPage.Instance.CurrentInProgressTask = null; 
                        ChangeTimerStatusOnMainpage(false);
                        // Marks the week time-entry view for reload after the registration
                        // changed.
                        MainPage.Instance.SetReload("TimeAndMaterial/PersonalEntry/TimeEntryWeekView2");

                        if (startTaskId.HasValue)
                        {
                            // The next timer starts only after the old one has been fully written
                            // back.
                            StartTimer(startTaskId);
                        }

                        OnLoadData(LoadDataOperationArgs.RefreshCurrentData);

                        if (sidebar.IsOpened)
                            sidebar.LoadData();
                    });
                });
            }
        }

        /// <summary>
        /// Shows or hides the timer panel on the main page.
        /// </summary>
        private static void ChangeTimerStatusOnMainpage(bool isActive)
        {
            MainPage.Instance.stackPanelTimer.Visibility = isActive ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Asks for confirmation, then toggles the done flag on the server. On success the row is
        /// removed from the Grid collection, or from the DayByDay collection when the Grid one
        /// lacks it. IsBusy stays set until the answer is No or the server call returns.
        /// </summary>
        private void SetTaskToDone(int taskResId, bool done)
        {
            IsBusy = true;

            // show messagebox
            string msg = (!done) ? EnumMessageBasicSettingHelper.GetMessage(62138) : EnumMessageBasicSettingHelper.GetMessage(64090);
            // The prompt text is chosen by the current done state.
            WorkBookMessageInputBox input = new WorkBookMessageInputBox(WorkBook.SharedResources.Language.Strings.IDS_WORKBOOK,
               msg, MessageBoxButtons.YesNo, MessageBoxType.Information);
            input.Closed += new EventHandler(delegate(object s3, EventArgs e3)
            {
                input.IsEnabled = false;
                WorkBookMessageInputBox wb = s3 as WorkBookMessageInputBox;
                if (wb.MessageBoxResult == MessageBoxResult.Yes)
                {
                    //set task to done
                    var invoke = todoDomainService.TaskResSetToDone(taskResId, !done);
                    invoke.Completed += new EventHandler(delegate(object s2, EventArgs e2)
                    {
                        var service = s2 as InvokeOperation<int>;
                        if (!service.HasError)
                        {
                            // The local TaskRes is flipped to match the server without a reload.
                            CurrentTaskRes.Done = !done;

                            // find the right collection list
                            TaskListSimpleResult taskSimple = domainContext.TaskListSimpleResults.FirstOrDefault(x => x.TaskResId == taskResId);
                            if (taskSimple != null)
                            {
                                // remove it
                                domainContext.TaskListSimpleResults.Remove(taskSimple);
                            }
                            else 
                            {
                                ScheduleTaskListResult taskDetailed = todoDomainService.ScheduleTaskListResults.FirstOrDefault(x => x.TaskResId == taskResId);
                                if (taskDetailed != null)
                                {
                                    // remove it
                                    todoDomainService.ScheduleTaskListResults.Remove(taskDetailed);
                                }
                            }
                        }

                        IsBusy = false;
                    });
                }
                else
                {
                    IsBusy = false;
                }
            });
            input.Show();
        }

        /// <summary>
        /// Places and targets the sidebar only when the current TaskRes has its Task loaded;
        /// otherwise nothing happens.
        /// </summary>
        void openSidebar(object sender, RoutedEventArgs e)
        {
            if(CurrentTaskRes != null && CurrentTaskRes.Task != null)
            {
                // open sidebar
                SidebarContainer.PlaceSidebar(sidebar, 0, 1, true);

                sidebar.taskControl.TaskId = CurrentTaskRes.Task.TaskId;
            }
        }

        /// <summary>
        /// Task chosen in either grid; set by SetCurrentTask and read by menu actions, timers and
        /// the sidebar.
        /// </summary>
        public TaskRes CurrentTaskRes
        {
            get { return currentTaskRes; }
            set
            {
                currentTaskRes = value;
                NotifyPropertyChanged("CurrentTaskRes");
            }
        }

        #region Grid View

        /// <summary>
        /// Cell template for one day column, formatted with string.Format so that {0} becomes the
        /// day's index in DayDatas and doubled braces become single. It layers a grey weekend
        /// background, a highlight when the day has a task, and a green bar scaled upward from the
        /// bottom by the allocation converter. A gloss overlay follows, then the allocated and
        /// entered hours with one decimal.
        /// </summary>
        private static readonly string TaskListSimpleDayDataCellTemplate = @"<DataTemplate 
                xmlns=""http://schemas.microsoft.com/client/2007"" 
                xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" 
                xmlns:local=""clr-namespace:WorkBook.Client.Views.Home.SimpleTaskView;assembly=WorkBook.Client"">
            <Grid Margin=""-4"">
                <Grid.Resources>
                    <local:SimpleTaskListDayTypeConverter x:Key=""TaskDayTypeConverter"" />
                    <local:SimpleTaskListScaleConverter x:Key=""TaskScaleConverter"" />
                </Grid.Resources>
                <Rectangle Fill=""LightGray"" Visibility=""{{Binding DayDatas[{0}].DayTypeId, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=Weekend}}"" />
                <Rectangle Fill=""LemonChiffon"" Visibility=""{{Binding DayDatas[{0}].HasTask, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=HasTask}}"" />
                
                <!-- Task -->
                <Rectangle Fill=""Green"" RenderTransformOrigin=""1.0,1.0"" >
                    <Rectangle.RenderTransform>
                        <CompositeTransform ScaleY=""{{Binding DayDatas[{0}], Converter={{StaticResource TaskScaleConverter}}, ConverterParameter=Allocated}}""/>
                    </Rectangle.RenderTransform>
                </Rectangle>
                
                <!-- Highlight effect -->
                <Rectangle>
                    <Rectangle.Fill>
                        <LinearGradientBrush StartPoint=""0,0"" EndPoint=""0,1"">
                            <GradientStop Color=""#80FFFFFF""/>
                            <GradientStop Color=""Transparent"" Offset=""0.5""/>
                            <GradientStop Color=""#80FFFFFF"" Offset=""1.0""/>
                        </LinearGradientBrush>
                    </Rectangle.Fill>
                </Rectangle>
                                
                <Grid Visibility=""{{Binding DayDatas[{0}].HasTask, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=HasTask}}"" >
                    <Grid.RowDefinitions>
                        <RowDefinition Height=""Auto"" />
                        <RowDefinition Height=""Auto"" />
                    </Grid.RowDefinitions>
                    <TextBlock Text=""{{Binding DayDatas[{0}].Allocated, StringFormat=N1}}"" HorizontalAlignment=""Right"" Grid.Row=""0"" Margin=""4,4,4,4""/>
                    <TextBlock Text=""{{Binding DayDatas[{0}].TimeEntry, StringFormat=N1}}"" HorizontalAlignment=""Right"" Grid.Row=""1"" Margin=""4,0,4,4""/>
                </Grid>
            </Grid>
        </DataTemplate>";

        /// <summary>
        /// Replaces the day columns. Old ones are recognised by a day result as Header, and a copy
        /// of Columns is iterated because removing from the live collection during enumeration
        /// would throw. New columns come from the row with the most days, one per day. Example: a
        /// longest row of 7 days gives 7 columns bound to DayDatas[0] through DayDatas[6].
        /// </summary>
        private void UpdateColumns()
        {
            List<DataGridColumn> bufferColumns = new List<DataGridColumn>(grdMain.Columns);
            foreach (var column in bufferColumns)
            {
                if (column.Header is TaskListSimpleDayDataResult)
                {
                    grdMain.Columns.Remove(column);
                }
            }

            // Add Allocation columns
            if (domainContext.TaskListSimpleResults.Count > 0)
            {
                int bindIndex = 0;
                foreach (var day in domainContext.TaskListSimpleResults.OrderByDescending(x=>x.DayDatas.Count).FirstOrDefault().DayDatas)
                {
                    // The day result serves both as header content and as the marker used to
                    // remove this column next time.
                    DataGridTemplateColumn dataGridColumn = new DataGridTemplateColumn()
                    {
                        Header = day,
                        HeaderStyle = this.Resources["TaskListSimpleDayDataHeaderStyle"] as Style,
                        CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Load(string.Format(TaskListSimpleDayDataCellTemplate, bindIndex++)),
                        Width = new DataGridLength(55),
                        CanUserReorder = false,
                        CanUserResize = false,
                        CanUserSort = false,
                        IsReadOnly = true
                    };

                    grdMain.Columns.Add(dataGridColumn);
                }
            }

            // A task created through New Task is focused once, then the id is cleared so later
            // reloads do not jump to it.
            TaskListSimpleResult task = domainContext.TaskListSimpleResults.FirstOrDefault(x => x.TaskId == NewAddedTaskId);
            if (task != null)
            {
                grdMain.FocusOnNewRow(0, task);
            }

            NewAddedTaskId = null;
            UpdateFilterText();
        }

        /// <summary>
        /// Opens the settings menu once LoadContextMenu has built it.
        /// </summary>
        private void DataGridSettings_Click(object sender, RoutedEventArgs e)
        {
            if (dataGridSettingsContextMenu != null)
                dataGridSettingsContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Mirrors grdDetailedView_SelectionChanged for the Grid view's row type.
        /// </summary>
        private void grdMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SelectedItem = grdMain.SelectedItem != null;
            if (SelectedItem.Value)
            {
                TaskListSimpleResult selectedRow = grdMain.SelectedItem as TaskListSimpleResult;

                if (selectedRow != null)
                {
                    SetCurrentTask(selectedRow.TaskResId);
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the task dialog with a new JobPlanTask for the shown resource, dated now. On OK,
        /// PlanTaskAdd creates it, the returned id is kept for focusing, the search box is cleared,
        /// an attached file is stored and the list reloads. On failure, pending changes on
        /// domainContext are rejected and the error is marked handled.
        /// </summary>
        private void NewTask_Click(object sender, RoutedEventArgs e)
        {
            TaskDlg dlg = new TaskDlg();
            dlg.DataContext = new JobPlanTask();

            JobPlanTask task = dlg.DataContext as JobPlanTask;
            // ResourceId's getter falls back to the signed-in user, so Value is read directly.
            task.ResId = ResourceId.Value;
            task.NewResId = ResourceId.Value;
            task.StartDate = DateTime.Now;
            task.EndDate = DateTime.Now;
            task.PriorityId = 2; //medium

            dlg.gdAttachFile.Visibility = Visibility.Visible;

            dlg.Closed += new EventHandler(delegate(object s2, EventArgs e2)
            {
                if (!dlg.DialogResult.GetValueOrDefault() || task == null) return;

                todoDomainService.PlanTaskAdd(task).Completed += new EventHandler(delegate(object s3, EventArgs e3)
                {
                    InvokeOperation<int> invokeOperation = s3 as InvokeOperation<int>;
                    if (invokeOperation != null && !invokeOperation.HasError)
                    {
                        SearchBox.Text = string.Empty;
                        NewAddedTaskId = ((InvokeOperation<int>)s3).Value;

                        if (dlg.FileAttach != null)
                        {
                            StorageProviderHelper.AddFileToTask(NewAddedTaskId.Value, dlg.FileAttach);
                        }

                        OnLoadData(LoadDataOperationArgs.RefreshCurrentData);
                    }
                    else
                    {
                        domainContext.RejectChanges();
                        invokeOperation.MarkErrorAsHandled();
                    }
                });
            });

            dlg.Show();
        }

        /// <summary>
        /// Both handlers open the shared task menu, one for mouse input and one for routed clicks.
        /// </summary>
        private void TaskContextMenu_Click(object sender, MouseButtonEventArgs e)
        {
            taskContextMenu.IsOpen = true;
        }

        private void TaskContextMenuC_Click(object sender, RoutedEventArgs e)
        {
            taskContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Toggles done for the DayByDay grid's selected row.
        /// </summary>
        private void SetTaskToDone_Click(object sender, RoutedEventArgs e)
        {
            ScheduleTaskListResult selectedRow = grdDetailedView.SelectedItem as ScheduleTaskListResult;

            SetTaskToDone(selectedRow.TaskResId, selectedRow.Done);
        }

        /// <summary>
        /// Navigates to the job's scheduling tasks for the row behind the clicked button.
        /// </summary>
        private void JumpToJob_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            ScheduleTaskListResult task = button.DataContext as ScheduleTaskListResult;


            MainPage.Instance.NavigateTo("JobBook/Scheduling/Tasks?jobId=" + task.JobId);
        }

        /// <summary>
        /// Row remembered by NewTaskResource_Click and focused again by the DayByDay reload in
        /// OnLoadData.
        /// </summary>
        ScheduleTaskListResult selectedRow;
        /// <summary>
        /// Adds a resource to the selected DayByDay task through TaskAddResourceDlg; on success the
        /// list reloads and the remembered row is focused again. With no selection nothing happens.
        /// </summary>
        private void NewTaskResource_Click(object sender, EventArgs e)
        {

            selectedRow = grdDetailedView.SelectedItem as ScheduleTaskListResult;
            if (selectedRow == null)
            {
                return;
            }

            TaskAddResourceDlg dlg = new TaskAddResourceDlg();
            dlg.DataContext = new JobPlanTask();

            JobPlanTask task = dlg.DataContext as JobPlanTask;
            task.TaskId = selectedRow.TaskId;

            dlg.Closed += new EventHandler(delegate(object s2, EventArgs e2)
            {
                if (!dlg.DialogResult.GetValueOrDefault()) return;
                JobPlanTask task2 = dlg.DataContext as JobPlanTask;

                todoDomainService.PlanTaskResAdd(task2).Completed += new EventHandler(delegate(object s3, EventArgs e3)
                {
                    // CheckError handles a failed operation; the reload runs only when it reports
                    // none.
                    if (RIAHelper.CheckError(s3 as OperationBase)) return;
                    OnLoadData(LoadDataOperationArgs.RefreshCurrentData);
                });
            });

            dlg.Show();
        }

        /// <summary>
        /// Regroups the visible grid's rows when its ItemsSource is a PagedCollectionView that can
        /// group. Existing groups and sorts are cleared. The group list entry matching CurrentGroup
        /// supplies a column to group and sort by, and EndDateTime is appended as the final
        /// ascending sort. Example: an entry with no column name leaves only the EndDateTime sort.
        /// </summary>
        private void UpdateGroup()
        {
            PagedCollectionView grid = null;

            if (CurrentView == (int)CurrentTaskViewKind.Grid && CurrentView != null)
            {
                grid = grdMain.ItemsSource as PagedCollectionView;
            }
            else
            {
                grid = grdDetailedView.ItemsSource as PagedCollectionView;
            }

            if (grid == null) return;

            if (grid.CanGroup)
            {
                // A pending edit is cancelled before the descriptions are replaced.
                if (grid.CanCancelEdit)
                {
                    grid.CancelEdit();
                }
            
                grid.GroupDescriptions.Clear();
                grid.SortDescriptions.Clear();
    
                ScheduleTaskListGroupListResult groupResult = todoDomainService.ScheduleTaskListGroupListResults
                    .FirstOrDefault(x => x.GroupId == CurrentGroup);
                if (groupResult != null && !string.IsNullOrEmpty(groupResult.ColumnName))
                {
                    PropertyGroupDescription g = new PropertyGroupDescription(groupResult.ColumnName);
                    grid.GroupDescriptions.Add(g);
                    grid.SortDescriptions.Add(new SortDescription(groupResult.ColumnName, ListSortDirection.Ascending));
                }

                grid.SortDescriptions.Add(new SortDescription("EndDateTime", ListSortDirection.Ascending));
            }
        }

        /// <summary>
        /// Both stop handlers route through StartStopTimer, so the traffic light dialog is shown
        /// before the timer stops.
        /// </summary>
        private void StopTimer_Click(object sender, RoutedEventArgs e)
        {
            StartStopTimer(false);
        }

        private void StopTimerMouseLeftButtonUp_Click(object sender, MouseButtonEventArgs e)
        {
            StartStopTimer(false);
        }

        private void grdMain_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
        {
        }
    }

}

/*
 * Drives the side menu of the scheduling area: it loads a menu tree and several filter trees from
 * one domain context, shows one filter panel for the chosen menu item, and turns every filter edit
 * into an event that the hosting views handle. OnLoadData starts the queries. Their completion
 * handlers bind tree sources or rebuild the menu list, then restore the saved item and pass it to
 * SetCurrentMenuItem, which navigates and swaps the panels. The filter properties share one
 * pattern: store the value, notify the binding, then raise an event carrying either that value or
 * the full current filter set. Some choices are written to app settings so they are read back on
 * the next load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.SchedulingBook;
// using WorkBook.Client.Common.Log; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.Todo;
using WorkBook.Client.Controls.Menu;
using System.Windows.Input;
using WorkBook.Client.Common.Utilities;
using DevExpress.Xpf.Scheduler;
using DevExpress.Spreadsheet;
// using WorkBook.Server.Services.SchedulingBook.Detail; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
// using WorkBook.Client.Common.Navigation; (namespace held by no part)
using System.Windows.Markup;
using DevExpress.Xpf.Scheduler.UI;
using WorkBook.Client.Controls;
using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus; // the type of MenuTreeItem.Status
using System.Collections.ObjectModel;
using WorkBook.Server.Services.SchedulingBook.TaskList;
// using WorkBook.Client.Views.Scheduling.SchedulingBookCommon; (namespace held by no part)


namespace WorkBook.Client.Views.Scheduling
{
    public partial class SchedulingMainMenu : Infrastructure.View.MenuFactory.BaseSubMenu
    {
        /// <summary>
        /// Sets up the menu before any data is loaded. MenuId is set here because OnLoadData later
        /// passes it to GetMenuTreeListQuery. The combo box sources are set once here and are never
        /// replaced in this class.
        /// </summary>
        public SchedulingMainMenu()
        {
            InitializeComponent();
            // The batch loader wraps the same domain context that is used for the direct loads.
            // The field initializer for schedulingBookService runs before this constructor body,
            // so the context already exists at this point.
            batchLoader = new WorkBook.Client.Helper.BatchLoader(schedulingBookService);
            this.MenuId = 9;
            this.listWeek = new List<WorkBook.Client.Controls.Todo.Week>();
            this.listResourcesTreeItems = new ObservableCollection<MenuTreeItem>();
            // Replaces the empty list made two lines above with the computed week range that
            // GetListWeekOfYear returns.
            this.listWeek = GetListWeekOfYear();
            // Binds the combo box to the context's Resses set itself, not to a copy, so items that
            // the GetRessQuery load in OnLoadData adds to that set can show up there.
            wbAcbRess.ItemsSource = schedulingBookService.Resses;
            Level_1_ID = 1;
            Level_2_ID = null;
            // Both combo sources are built from enum description lists, and each is ordered by
            // EnumVal.
            wbAcbShowTasks.ItemsSource = GetEnum118CustomData();
            wbAcbShowType.ItemsSource = GetEnum527CustomData();
        }

        /// <returns>Ordered sorted list</returns>
        private System.Collections.IEnumerable GetEnum527CustomData()
        {
            // Keeps only three members of enum list 527 and drops every other description in that
            // list.
            IEnumerable<EnumDescr> query = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(527).Where(x => (
                    x.EnumVal == (int)Server.Utilities.Utility.Enum527.GetOvertimeKPI
                    || x.EnumVal == (int)Server.Utilities.Utility.Enum527.ExecuteMoreHours
                    || x.EnumVal == (int)Server.Utilities.Utility.Enum527.ExecuteMoreHoursPercent
                    ));
            // The result is sorted by numeric value, not in the order the three members are named
            // in the filter.
            return query.OrderBy(x => x.EnumVal);

        }

        /// <returns>Ordered sorted list</returns>
        private System.Collections.IEnumerable GetEnum118CustomData()
        {
            // Takes the full description list for enum 118 without filtering it.
            List<EnumDescr> lst = EnumMessageBasicSettingHelper.GetEnumDescr(118);
            // Adds an extra "<Show All>" entry with EnumVal left unset, so after sorting it lands
            // wherever the default value of EnumVal falls among the real entries.
            lst.Add(new EnumDescr() { EnumDescr1 = "<Show All>" });
            return lst.OrderBy(x => x.EnumVal);
        }


        /// <summary>
        /// Completion handler for the job/4-week filter tree load. It binds the tree source only
        /// when CheckError returns false for the finished operation, so the tree stays unbound
        /// after a failed load.
        /// </summary>
        private void SchedulingMainMenu_Completed(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
                wbLbxJobTaskListTreeView.TreeViewItemsSource = schedulingBookService.ScheduleJobList4WeekFilterTrees;
            }
        }
        /// <summary>
        /// Completion handler for the week-list filter tree load. It binds the same loaded
        /// collection to four tree views, and it does so only when CheckError returns false.
        /// </summary>
        private void SchedulingMainMenu2_Completed(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
                wbLbxJWeeklyTreeView.TreeViewItemsSource = schedulingBookService.ScheduleWeekListFilterTreeViews;
                wbTvCalendarView.TreeViewItemsSource = schedulingBookService.ScheduleWeekListFilterTreeViews;
                wbLbxJCapacityStatusTreeView.TreeViewItemsSource = schedulingBookService.ScheduleWeekListFilterTreeViews;
                wbLbxTaskMatrixTreeView.TreeViewItemsSource = schedulingBookService.ScheduleWeekListFilterTreeViews;
            }
        }

        /// <summary>
        /// The one domain context that every load in this class goes through, and whose entity
        /// collections the trees and combo boxes are bound to.
        /// </summary>
        WorkBook.Server.Services.SchedulingBook.SchedulingBookDomainContext schedulingBookService = new WorkBook.Server.Services.SchedulingBook.SchedulingBookDomainContext();

        public bool ShowResourceList { get; set; }
        public int? Level_1_ID { get; set; }
        public int? Level_2_ID { get; set; }


        public SchedulingFilterChangedEventArgs CurrentSchedulingFilter { get; set; }

        public MenuTreeItem CurrentMenuItem { get; set; }
        public event NavigateEventHandler Navigate;
        public event SchedulingSelectorChangedHandler SchedulingSelectedDatedChanged;
        public event SchedulingMonthChangedHandler SchedulingMonthSliderBarChange;
        public event SchedulingZoomChangedHandler SchedulingZoomSliderBarChange;

        public event SchedulingDateChangedHandler SchedulingDateChange;

        public event SchedulingJobTaskListItemChangedHandler SchedulingJobTaskListItemChange;
        public event SchedulingWeeklyItemChangedHandler SchedulingWeeklyItemChange;

        public event ScheduligViewsResourceTaskListHandler ScheduligViewsResourceTaskListChange;
        public event SchedulingWeekNumberChangeHandler SchedulingWeeknumberChange;
        public event SchedulingCalenderViewHandler SchedulingCalenderViewChanged;
        public event CapacityStatusHandler CapacityStatusEnumChanged;
        public event CapacityStatusTreeViewHandler CapacityStatusTreeViewChanged;
        public event TaskMatrixDateHandler TaskMatrixDateChanged;
        public event TaskMatrixWeekNumberChangeHandler TaskMatrixWeekNumberChangeChanged;
        public event TaskMatrixItemChangedHandler TaskMatrixItemChangedChanged;
        public event TaskListFilterChangedHandler TaskListFilterChanged;

        /// <summary>
        /// When no date has been set, the getter returns the current date and time, so readers
        /// always get a value. The event still receives whatever was actually assigned, including
        /// null.
        /// </summary>
        private DateTime? jobTaskListDate;
        public DateTime? JobTaskListDate
        {
            get { return jobTaskListDate ?? DateTime.Now; }
            set
            {
                // The field is stored before the event is raised, so a handler that reads
                // JobTaskListDate already sees the new value.
                jobTaskListDate = value;

                // Raises the same SchedulingDateChange event that WeeklyDate raises, so a handler
                // cannot tell from the event which of the two properties changed.
                if (SchedulingDateChange != null)
                    SchedulingDateChange(value);

                NotifyPropertyChanged("JobTaskListDate");

            }
        }

        private DateTime? weeklyDate;
        public DateTime? WeeklyDate
        {
            // Falls back to the current date and time when unset, the same way JobTaskListDate
            // does.
            get { return weeklyDate ?? DateTime.Now; }
            set
            {
                weeklyDate = value;
                if (SchedulingDateChange != null)
                    SchedulingDateChange(value);
                NotifyPropertyChanged("WeeklyDate");
            }
        }
        private DateTime? taskMatrixDate;
        public DateTime? TaskMatrixDate
        {
            // Unlike the other two date getters, this one falls back to today's date at midnight,
            // with no time part.
            get { return taskMatrixDate ?? DateTime.Now.Date; }
            set
            {
                taskMatrixDate = value;
                if (TaskMatrixDateChanged != null)
                    TaskMatrixDateChanged(value);
                NotifyPropertyChanged("TaskMatrixDate");
            }
        }

        private int? weeknumberTaskMatrix;
        public int? WeeknumberTaskMatrix
        {
            // Returns 1 when unset. Unlike Weeknumber, the setter does not limit the range of this
            // value.
            get { return weeknumberTaskMatrix ?? 1; }
            set
            {
                weeknumberTaskMatrix = value;

                if (TaskMatrixWeekNumberChangeChanged != null)
                    TaskMatrixWeekNumberChangeChanged(value);

                NotifyPropertyChanged("WeeknumberTaskMatrix");
            }
        }
        private int? showTasks;
        public int? ShowTasks
        {
            // Returns 0 when unset. Because FireHandler reads this getter, a null assignment
            // reaches the event as 0.
            get
            {
                return showTasks ?? 0;
            }
            set
            {
                showTasks = value;
                NotifyPropertyChanged("ShowTasks");
                // Each of the four resource task list setters (ShowTasks, Weeks, StartDate, ResId)
                // calls FireHandler, so changing one value raises the event with all four current
                // values.
                FireHandler();
            }
        }

        private int? summaryType;
        public int? SummaryType
        {
            get
            {
                // Returns 5 when unset. The event below receives the raw field instead, so a null
                // assignment reaches handlers as null.
                return summaryType ?? 5;
            }
            set
            {
                summaryType = value;
                NotifyPropertyChanged("SummaryType");
                if (CapacityStatusEnumChanged != null)
                    CapacityStatusEnumChanged(summaryType);
            }
        }

        private int? weeks;
        public int? Weeks
        {
            get
            {
                // No fallback here: null stays null both in the getter and in the event that
                // FireHandler raises.
                return weeks;
            }
            set
            {
                weeks = value;
                NotifyPropertyChanged("Weeks");
                FireHandler();
            }
        }
        private DateTime? startDate;
        public DateTime? StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                startDate = value;
                NotifyPropertyChanged("StartDate");
                FireHandler();
            }
        }

        private int? resId;
        public int? ResId
        {
            get
            {
                return resId;
            }
            set
            {
                resId = value;
                NotifyPropertyChanged("ResId");
                FireHandler();
            }
        }

        private int? weeknumber;
        public int? Weeknumber
        {
            get
            {
                // Returns 1 when unset.
                return weeknumber ?? 1;
            }
            set
            {
                // Any value outside 1 to 4 is stored as 1: for example, assigning 5 stores 1 and
                // the event receives 1. A null comparison is false for both bounds, so null is
                // stored as null and the getter then reports 1.
                if (value < 1 || value > 4)
                {
                    value = 1;
                }
                weeknumber = value;

                NotifyPropertyChanged("Weeknumber");
                if (SchedulingWeeknumberChange != null)
                    SchedulingWeeknumberChange(value);
            }
        }

        /// <summary>
        /// The getter reads the value back from app settings rather than from this field, so the
        /// value persists between sessions. The setter writes both the field and the setting.
        /// </summary>
        private int calendarViewId;
        public int CalendarViewId
        {
            get
            {
                return SettingHelper.GetAppSetting<int>("CalendarViewId");
            }
            set
            {
                calendarViewId = value;
                SettingHelper.UpdateAppSetting<int>("CalendarViewId", value);
                NotifyPropertyChanged("CalendarViewId");
            }
        }
        public int? SavedMenuId
        {
            get
            {
                // Reads the saved menu item Id from app settings. SetCurrentMenuItem writes it
                // each time an item becomes current, and SetCurrentMenuItemFromSettings reads it
                // after the menu list is rebuilt.
                return SettingHelper.GetAppSetting<int>("SchedulingMainMenu");
            }
            set
            {
                savedMenuId = value;
                SettingHelper.UpdateAppSetting<int>("SchedulingMainMenu", value);
                NotifyPropertyChanged("SavedMenuId");
            }
        }


        /// <summary>
        /// Raises the resource task list event with all four current values, read through their
        /// getters so that ShowTasks arrives as 0 when unset.
        /// </summary>
        private void FireHandler()
        {
            if (ScheduligViewsResourceTaskListChange != null)
                ScheduligViewsResourceTaskListChange(Weeks, ShowTasks, ResId, StartDate);
        }
        private int? periodSpan;
        private int? taskType;
        private int? jobStatus;

        /// <summary>
        /// Setting the scope Id does not raise TaskListFilterChanged.
        /// wbLbxTaskListTreeView_ItemSelected sets both scope values first and then raises the
        /// event once.
        /// </summary>
        public int? TaskListScopeId
        {
            get { return taskListScopeId; }
            set
            {
                taskListScopeId = value;
                NotifyPropertyChanged("TaskListScopeId");
            }
        }

        public int? TaskListScope
        {
            get { return taskListScope; }
            set
            {
                taskListScope = value;
                NotifyPropertyChanged("TaskListScopeId");
            }
        }

        private DateTime? taskListFilterPB;
        private DateTime? taskListFilterPE;
        /// <summary>
        /// The period end, the period begin, the span, the task type and the job status each raise
        /// the full task list filter event on every assignment, so several assignments in a row
        /// produce several events.
        /// </summary>
        public DateTime? TaskListFilterPE
        {
            get { return taskListFilterPE; }
            set
            {
                taskListFilterPE = value;
                NotifyPropertyChanged("TaskListFilterPE");
                FireTaskListFilterEvent();
            }
        }
        public DateTime? TaskListFilterPB
        {
            get { return taskListFilterPB; }
            set
            {
                taskListFilterPB = value;
                NotifyPropertyChanged("TaskListFilterPB");
                FireTaskListFilterEvent();
            }

        }
        public int? PeriodSpan
        {
            get { return periodSpan; }
            set
            {
                periodSpan = value;
                NotifyPropertyChanged("PeriodSpan");
                FireTaskListFilterEvent();
            }
        }

        public int? TaskType
        {
            get { return taskType; }
            set
            {
                taskType = value;
                NotifyPropertyChanged("TaskType");
                // Only a non-null task type is saved to settings, so clearing the filter leaves
                // the last saved type in place.
                if (value != null)
                    SettingHelper.UpdateAppSetting<int>("TaskListTaskType", value);
                FireTaskListFilterEvent();
            }
        }
        public int? JobStatus
        {
            get { return jobStatus; }
            set
            {
                jobStatus = value;
                NotifyPropertyChanged("JobStatus");
                // Unlike TaskType, the job status is written to settings on every assignment,
                // including null.
                SettingHelper.UpdateAppSetting<int>("TaskListJobStatus", value);
                FireTaskListFilterEvent();
            }
        }

        /// <summary>
        /// Sends all seven task list filter values in one call, in the same order as the
        /// TaskListFilterChangedHandler parameters.
        /// </summary>
        private void FireTaskListFilterEvent()
        {
            if (TaskListFilterChanged != null)
                TaskListFilterChanged(PeriodSpan, TaskListFilterPB, TaskListFilterPE, TaskType, JobStatus, this.TaskListScope, this.TaskListScopeId);
        }
        /// <summary>
        /// fire event to navigate to other URL
        /// </summary>
        /// <param name="url"></param>
        /// <param name="header"></param>
        protected virtual void OnNavigate(string url, string header)
        {
            // Does nothing when no handler is attached. Otherwise it wraps the url and page header
            // in MenuNavigateEventArgs and passes this menu as the sender.
            if (this.Navigate != null)
            {
                MenuNavigateEventArgs e = new MenuNavigateEventArgs();
                e.NavigateToUrl = url;
                e.PageName = header;
                this.Navigate(this, e);
            }
        }

        /// <summary>
        /// Expands or collapses a top-level group node (one with no ParentMenuId) that has a status
        /// other than NoChildren. Clicks on child nodes, or on nodes with a null status, are
        /// ignored.
        /// </summary>
        private void OnSelectedItemMouseDown(object sender, MouseButtonEventArgs e)
        {
            var o = sender as StackPanel;
            if (o != null && o.DataContext != null)
            {
                MenuTreeItem mt = o.DataContext as MenuTreeItem;
                if (mt != null)
                {
                    if (mt.ParentMenuId == null && mt.Status != null && mt.Status != TreeNodeStatus.NoChildren)
                    {
                        // A null ChildNumberVisible stays null. Otherwise it is inverted together
                        // with the node's status.
                        mt.ChildNumberVisible = mt.ChildNumberVisible == null ? (bool?)null : !mt.ChildNumberVisible;
                        mt.Status = mt.Status == TreeNodeStatus.Collapsed ? TreeNodeStatus.Expanded : TreeNodeStatus.Collapsed;

                        // Flips Visible on every other item that shares the clicked node's
                        // GroupMenuId. For example, a group node with three children hides all
                        // three, and a second click shows them again.
                        foreach (MenuTreeItem mtiItem in this.listResourcesTreeItems)
                        {
                            if (mtiItem != mt)
                                if (mtiItem.GroupMenuId == mt.GroupMenuId)
                                    mtiItem.Visible = !mtiItem.Visible;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Navigates on a mouse release, which also covers clicking an item that is already
        /// selected, a case in which SelectionChanged does not fire. Items with a null NavigateUrl
        /// do not navigate.
        /// </summary>
        private void TreeView_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            MenuTreeItem mti = (MenuTreeItem)(sender as ListBox).SelectedItem;
            if (mti != null)
            {
                if (mti.NavigateUrl != null)
                {
                    OnNavigate(mti.NavigateUrl, mti.Header);
                    listboxMenuItems.SelectedItem = mti;
                }
            }
        }

        /// <summary>
        /// The three handlers below only pass the control's own event on to subscribers of this
        /// menu, unchanged.
        /// </summary>
        private void Calendar_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            if (SchedulingSelectedDatedChanged != null)
                SchedulingSelectedDatedChanged(this, e);
        }

        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (SchedulingMonthSliderBarChange != null)
                SchedulingMonthSliderBarChange(sender, e);
        }

        private void ZoomSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (SchedulingZoomSliderBarChange != null)
                SchedulingZoomSliderBarChange(sender, e);
        }
        WorkBook.Client.Helper.BatchLoader batchLoader;
        /// <summary>
        /// Any selection change in the menu list becomes the current menu item. A cleared selection
        /// gives null, which SetCurrentMenuItem ignores.
        /// </summary>
        private void OnMenuItemsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MenuTreeItem mti = (MenuTreeItem)(sender as ListBox).SelectedItem;
            SetCurrentMenuItem(mti);
        }

        /// <summary>
        /// Saves the item's Id to settings, navigates when the item has a url, then hides all eight
        /// filter panels and shows the one that matches the item's Id. An Id that matches none of
        /// the branches leaves every panel hidden.
        /// </summary>
        public void SetCurrentMenuItem(MenuTreeItem currentItem)
        {
            if (currentItem != null)
            {
                SavedMenuId = currentItem.Id;
                CurrentMenuItem = currentItem;
                if (CurrentMenuItem.NavigateUrl != null)
                {
                    OnNavigate(CurrentMenuItem.NavigateUrl, CurrentMenuItem.Header);
                    // Setting SelectedItem again can raise OnMenuItemsSelectionChanged. That
                    // handler calls this method with the same item, which repeats the navigation
                    // and the panel switch.
                    listboxMenuItems.SelectedItem = currentItem;
                }

                // All eight panels are collapsed first, so at most one panel is visible once the
                // Id check below has run.
                JobTaskListGrid.Visibility = Visibility.Collapsed;
                CalendarViewGrid.Visibility = Visibility.Collapsed;
                WeeklyScheduleGrid.Visibility = Visibility.Collapsed;
                ResourceTaskListGrid.Visibility = Visibility.Collapsed;
                CapacityStatusGraphGrid.Visibility = Visibility.Collapsed;
                TaskMatrixGrid.Visibility = Visibility.Collapsed;
                TaskListGrid.Visibility = Visibility.Collapsed;
                TicketViewGrid.Visibility = Visibility.Collapsed;
                if (CurrentMenuItem.Id == 278) //Job Task List
                {
                    JobTaskListGrid.Visibility = Visibility.Visible;
                }
                else if (CurrentMenuItem.Id == 274 || CurrentMenuItem.Id == 275)  //weekly view or daily view
                {
                    WeeklyScheduleGrid.Visibility = Visibility.Visible;

                }
                else if (CurrentMenuItem.Id == 1121)   //Task Matrix
                {
                    TaskMatrixGrid.Visibility = Visibility.Visible;

                }
                else if (CurrentMenuItem.Id == 980)   //Task List 
                {
                    TaskListGrid.Visibility = Visibility.Visible;
                }
                else if (CurrentMenuItem.Id == 277)  //Schedule Planning
                {
                    ResourceTaskListGrid.Visibility = Visibility.Visible;
                }
                else if (CurrentMenuItem.Id == 1080)   //Calendar View List
                {
                    CalendarViewGrid.Visibility = Visibility.Visible;
                }
                else if (CurrentMenuItem.Id == 1107)   //Capacity Status
                {
                    CapacityStatusGraphGrid.Visibility = Visibility.Visible;

                }
                else if (CurrentMenuItem.Id == 1138)   //Ticket View
                {
                    TicketViewGrid.Visibility = Visibility.Visible;
                }

            }
        }

        /// <summary>
        /// Used only when the list has no selection. It picks the first item, in list order, whose
        /// NavigateUrl is not blank and is not the literal "Dummy", which skips header rows. An
        /// existing selection is left as it is.
        /// </summary>
        public void ResetCurrentMenuItem()
        {

            if (listboxMenuItems.SelectedItem == null)
            {
                MenuTreeItem firstItem;
                foreach (var item in listboxMenuItems.Items)
                {
                    firstItem = item as MenuTreeItem;
                    if (!string.IsNullOrWhiteSpace(firstItem.NavigateUrl) && firstItem.NavigateUrl != "Dummy")
                    {
                        SetCurrentMenuItem(firstItem);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the menu tree query completes. The list must be rebuilt before the saved Id
        /// is looked up, because SetCurrentMenuItemFromSettings searches the new ItemsSource.
        /// </summary>
        private void OnGetMenuTreeListCompleted(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
                CreateMenuItemList();
                SetCurrentMenuItemFromSettings();
                // Panels and navigation are applied only while the menu is active. When no saved
                // item is found, the first navigable item is chosen instead.
                if (this.IsActive)
                {
                    if (CurrentMenuItem != null)
                    {
                        SetCurrentMenuItem(CurrentMenuItem);
                    }
                    else
                    {
                        ResetCurrentMenuItem();
                    }
                }
            }
        }
        private List<WorkBook.Client.Controls.Todo.Week> listWeek;
        private ObservableCollection<MenuTreeItem> listResourcesTreeItems;
        private int? savedMenuId;
        private int? taskListScopeId;
        private int? taskListScope;

        /// <summary>
        /// Finds the menu item whose Id equals the saved setting. If no item matches,
        /// CurrentMenuItem is set to null, which sends OnGetMenuTreeListCompleted to
        /// ResetCurrentMenuItem.
        /// </summary>
        private void SetCurrentMenuItemFromSettings()
        {
            if (SavedMenuId != null)
            {
                var result = from x in listboxMenuItems.ItemsSource.Cast<MenuTreeItem>()
                             where x.Id == SavedMenuId
                             select x;

                CurrentMenuItem = result.FirstOrDefault();
            }
        }
        /// <summary>
        /// Builds a new MenuTreeItem for each loaded menu row and replaces the whole ItemsSource,
        /// so any earlier selection object is dropped. The icon file name is turned into a resource
        /// path inside the shared resources assembly.
        /// </summary>
        private void CreateMenuItemList()
        {
            List<MenuTreeItem> list = new List<MenuTreeItem>();

            foreach (AppMenuTreeListResult entity in schedulingBookService.AppMenuTreeListResults)
            {
                MenuTreeItem mti = new MenuTreeItem(entity.ItemId, entity.ParentId, string.Format("/Workbook.SharedResources;component/Resources/{0}", entity.IconFile), entity.IconFileSelected, entity.ItemName, entity.AppUrl, entity.DummyImage, null, true);
                list.Add(mti);
            }

            listboxMenuItems.ItemsSource = list;
        }

        /// <returns>			
        /// A list of weeks.
        /// </returns>
        private List<Week> GetListWeekOfYear()
        {
            List<Week> listWeek = new List<Week>();

            System.DateTime curDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

            // DayOfWeek counts from Sunday as 0. On a Wednesday (3) this steps back three days to
            // Sunday, and adding one day gives the Monday of this week. On a Sunday it gives the
            // next day, so the following week counts as current.
            DateTime d1 = curDate.AddDays(-(int)curDate.DayOfWeek);
            DateTime dStart = d1.AddDays(1);

            // Eight steps of seven days move the start back 56 days, to the Monday eight weeks
            // before the current one.
            for (int i = 8; i > 0; i--)
            {
                dStart = dStart.Subtract(TimeSpan.FromDays(7));
                int curWeek = WorkBook.Client.Common.Utilities.GUI.FindWeekOfYear(dStart);

            }

            // Weeks are added while the Monday is before the one-year mark, which usually yields
            // 52 or 53 entries.
            DateTime end = dStart.AddYears(1);

            while (dStart < end)
            {
                Week w = new Week();
                w.Monday = dStart;
                w.Sunday = w.Monday.AddDays(6);
                w.WeekOfYear = WorkBook.Client.Common.Utilities.GUI.FindWeekOfYear(dStart);

                // The label shows the week number followed by the Monday and Sunday dates in the
                // short date format of the current culture.
                w.WeekDetail = string.Format("{0} ({1} - {2})", w.WeekOfYear, w.Monday.ToShortDateString(), w.Sunday.ToShortDateString());
                dStart = dStart.AddDays(7);
                listWeek.Add(w);
            }
            return listWeek;
        }

        /// <summary>
        /// Accepts every url and does no other work.
        /// </summary>
        public override bool ActivateUserControl(string url)
        {
            return true;
        }
        /// <summary>
        /// The direct loads are started only the first time. The menu tree query is added to the
        /// batch loader on every call, including the first, and its completion handler rebuilds the
        /// menu list each time it runs.
        /// </summary>
        override protected void OnLoadData(bool isReload)
        {

            if (this.IsLoadFirstTime)
            {

                // Each load gets its own completion handler, and the loads can complete in any
                // order. The menu list does not depend on the filter trees.
                schedulingBookService.Load(schedulingBookService.GetMenuTreeListQuery(MenuId)).Completed += OnGetMenuTreeListCompleted;
                schedulingBookService.Load(schedulingBookService.GetScheduleJobList4WeekFilterTreeResultQuery()).Completed += SchedulingMainMenu_Completed;
                schedulingBookService.Load(schedulingBookService.GetScheduleWeekListFilterTreeQuery()).Completed += SchedulingMainMenu2_Completed;
                // This load has no completion handler. Its results reach the combo box through the
                // Resses set bound in the constructor.
                var loadResss = schedulingBookService.Load(schedulingBookService.GetRessQuery());
                this.IsLoadFirstTime = false;
            }

            batchLoader.Add<AppMenuTreeListResult>(schedulingBookService.GetMenuTreeListQuery(MenuId), OnGetMenuTreeListCompleted, true);

        }

        /// <summary>
        /// The four tree handlers below forward a selection change only when the tree has a
        /// selected item, so clearing a selection raises no event.
        /// </summary>
        private void wbLbxJobTaskListTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (wbLbxJobTaskListTreeView.SelectedItem != null && SchedulingJobTaskListItemChange != null)
                SchedulingJobTaskListItemChange(sender, e);
        }

        private void wbLbxJWeeklyTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (wbLbxJWeeklyTreeView.SelectedItem != null && SchedulingWeeklyItemChange != null)
                SchedulingWeeklyItemChange(sender, e);
        }

        private void wbLbxTaskMatrixTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (wbLbxTaskMatrixTreeView.SelectedItem != null && TaskMatrixItemChangedChanged != null)
                TaskMatrixItemChangedChanged(sender, e);
        }

        private void wbLbxJCapacityStatusTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (wbLbxJCapacityStatusTreeView.SelectedItem != null && CapacityStatusTreeViewChanged != null)
                CapacityStatusTreeViewChanged(sender, e);
        }

        /// <summary>
        /// Switching to the resource tab with a week-list node selected in the calendar tree raises
        /// the calendar view event for that node. Switching to the groups tab re-enables the tree,
        /// which wbTvCalendarView_ItemSelected may have disabled.
        /// </summary>
        private void wbTCCalendarView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler assumes the sender is a WBTabControl.
            WBTabControl wbtc = sender as WBTabControl;
            if (wbtc.SelectedItem == tiRes && (wbTvCalendarView.SelectedItem != null) && wbTvCalendarView.SelectedItem is CustomTreeViewItem
                && (wbTvCalendarView.SelectedItem as CustomTreeViewItem).DataItem is ScheduleWeekListFilterTreeView)
            {
                ScheduleWeekListFilterTreeView scheduleWeekListFilterTreeView = (ScheduleWeekListFilterTreeView)(wbTvCalendarView.SelectedItem as CustomTreeViewItem).DataItem;
                if (scheduleWeekListFilterTreeView != null && SchedulingCalenderViewChanged != null)
                    SchedulingCalenderViewChanged(scheduleWeekListFilterTreeView.Scope, scheduleWeekListFilterTreeView.ScopeRefId);
            }

            if (wbtc.SelectedItem == tiGroups)
            {
                wbTvCalendarView.IsEnabled = true;
            }
        }

        private void wbTvCalendarView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
        }

        /// <summary>
        /// A node whose scope is Resource raises the calendar view event directly. A child node
        /// (ParentNodeId not 0), or the node whose scope and reference Id are 0 and 1, instead
        /// disables the tree and switches to the resource tab, so wbTCCalendarView_SelectionChanged
        /// raises the event.
        /// </summary>
        private void wbTvCalendarView_ItemSelected(object sender, EventArgs e)
        {
            if (wbTvCalendarView.SelectedItem != null && wbTvCalendarView.SelectedItem is CustomTreeViewItem
                 && (wbTvCalendarView.SelectedItem as CustomTreeViewItem).DataItem is ScheduleWeekListFilterTreeView)
            {
                ScheduleWeekListFilterTreeView scheduleWeekListFilterTreeView = (ScheduleWeekListFilterTreeView)(wbTvCalendarView.SelectedItem as CustomTreeViewItem).DataItem;
                if (scheduleWeekListFilterTreeView != null)
                {
                    if (scheduleWeekListFilterTreeView.Scope == (int)Server.Utilities.Utility.Enum826.Resource)
                    {
                        if (SchedulingCalenderViewChanged != null)
                            SchedulingCalenderViewChanged(scheduleWeekListFilterTreeView.Scope, scheduleWeekListFilterTreeView.ScopeRefId);
                    }
                    else if (scheduleWeekListFilterTreeView.ParentNodeId != 0 || (scheduleWeekListFilterTreeView.Scope == 0 && scheduleWeekListFilterTreeView.ScopeRefId == 1))
                    {
                        wbTvCalendarView.IsEnabled = false;
                        wbTCCalendarView.SelectedItem = tiRes;
                    }

                    // Every selected week-list node is saved as the calendar view, whichever
                    // branch above ran.
                    CalendarViewId = Convert.ToInt32((wbTvCalendarView.SelectedItem as CustomTreeViewItem).Id);
                }
            }
        }

        /// <summary>
        /// Copies the selected node's scope and scope Id into the task list properties. Those
        /// setters raise no filter event, so one event is raised afterwards with both values
        /// updated.
        /// </summary>
        private void wbLbxTaskListTreeView_ItemSelected(object sender, EventArgs e)
        {
            WorkBook.Client.Controls.WBTreeView wbTreeTaskListView = sender as WBTreeView;
            if ((wbTreeTaskListView.SelectedItem != null) && wbTreeTaskListView.SelectedItem is WorkBook.Client.Controls.CustomTreeViewItem
            && (wbTreeTaskListView.SelectedItem as WorkBook.Client.Controls.CustomTreeViewItem).DataItem is TaskViewFilterTreeSourceResult)
            {
                var taskViewFilterTreeSourceResult = (wbTreeTaskListView.SelectedItem as WorkBook.Client.Controls.CustomTreeViewItem).DataItem as TaskViewFilterTreeSourceResult;
                this.TaskListScope = taskViewFilterTreeSourceResult.Scope;
                this.TaskListScopeId = taskViewFilterTreeSourceResult.ScopeId;
                FireTaskListFilterEvent();
            }

        }

        /// <summary>
        /// The delegate types for the events declared above. Most of them pass the underlying
        /// control's sender and event arguments on unchanged.
        /// </summary>
        public delegate void CapacityStatusHandler(int? Enumval);
        public delegate void CapacityStatusTreeViewHandler(object sender, RoutedPropertyChangedEventArgs<object> e);
        public delegate void NavigateEventHandler(object sender, MenuNavigateEventArgs e);
        public delegate void ScheduligViewsResourceTaskListHandler(int? weeks, int? showTasks, int? resId, DateTime? startDate);
        public delegate void SchedulingCalenderViewHandler(int? scope, int? scopeRefId);
        public delegate void SchedulingDateChangedHandler(DateTime? date);
        public delegate void SchedulingJobTaskListItemChangedHandler(object sender, RoutedPropertyChangedEventArgs<object> e);
        public delegate void SchedulingMonthChangedHandler(object sender, RoutedPropertyChangedEventArgs<double> e);
        public delegate void SchedulingSelectorChangedHandler(object sender, SelectionChangedEventArgs e);
        public delegate void SchedulingWeekNumberChangeHandler(int? weeknumber);
        public delegate void SchedulingWeeklyItemChangedHandler(object sender, RoutedPropertyChangedEventArgs<object> e);
        public delegate void SchedulingZoomChangedHandler(object sender, RoutedPropertyChangedEventArgs<double> e);
        /// <summary>
        /// The parameter order matches the arguments passed in FireTaskListFilterEvent: period
        /// span, period begin, period end, task type, job status, scope and scope Id.
        /// </summary>
        public delegate void TaskListFilterChangedHandler(int? periodSpan, DateTime? pb, DateTime? pe, int? taskType, int? jobStatus, int? scope, int? scopeId);
        public delegate void TaskMatrixDateHandler(DateTime? fromDate);
        public delegate void TaskMatrixItemChangedHandler(object sender, RoutedPropertyChangedEventArgs<object> e);
        public delegate void TaskMatrixWeekNumberChangeHandler(int? weeknumber);
    }
}

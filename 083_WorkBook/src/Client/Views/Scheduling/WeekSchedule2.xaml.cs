/*
 * Weekly schedule page that shows a grid of resources as rows and time periods as columns, with a
 * filter tree that picks the scope and a task list panel for the selected cell. The view settings
 * (show type, scope, start date, contacts flag, panel placement) are restored from app settings
 * and saved again whenever they change. A load queues queries on one batch loader that runs them
 * in parallel. When the batch completes, task lists and then details are fetched in turn, row
 * proxies are built, and grid columns are created or reused from XAML template strings. The
 * canLoad flag stops property setters from starting loads until the constructor finishes, and
 * while the header double-click changes two properties at once.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using WorkBook.Client;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.SchedulingBook.WeeklySchedule;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Controls.WBDataGridColumns;
using System.Windows.Input;
using WorkBook.Client.Views.Scheduling.Controls;
using Separator = System.Windows.Controls.Separator; // the context menu's separator (WorkBook.Client.Controls has a Separator control of its own)

namespace WorkBook.Client.Views.Scheduling
{
    [UriMapping("Scheduling/SchedulingViews/Weekschedule")]
    public partial class WeekSchedule2 : BasePageView
    {
        /// <summary>
        /// Shared by every query on this page and by batchLoader, so its entity sets hold the
        /// results that batchLoader_Completed reads.
        /// </summary>
        private WeeklyScheduleDomainContext domainService = new WeeklyScheduleDomainContext();

        /// <summary>
        /// Runs the queued reference and user-list queries as one batch and raises Completed once
        /// for the whole batch.
        /// </summary>
        private BatchLoaderV2 batchLoader;
        /// <summary>
        /// Gate for OnLoadData: false until the constructor has applied all restored settings, and
        /// false again while the header double-click changes ShowType and FromDate together.
        /// </summary>
        private bool canLoad;
        private DateTime fromDate;
        private int? showType;

        private bool? showContacts;
        /// <summary>
        /// Changing this reloads the grid, because the flag is passed to the user-list query.
        /// </summary>
        public bool? ShowContacts
        {
            get
            {
                return showContacts;
            }
            set
            {
                showContacts = value;
                NotifyPropertyChanged("ShowContacts");
                SettingHelper.UpdateAppSetting("ScheduleWeeklyShowContacts", value);
                OnLoadData(LoadDataOperationArgs.RunViewScopeMethod);
            }
        }
        /// <summary>
        /// Pcv wraps the instance created in the constructor, and batchLoader_Completed clears and
        /// refills this same instance, so the grid keeps seeing its rows.
        /// </summary>
        private ObservableCollection<UserListProxy> userList;

        private int? scopeRefId;
        /// <summary>
        /// Unlike the other view settings, this setter does not reload;
        /// wbTreeView_SelectedItemChanged sets it together with Scope and then reloads once.
        /// </summary>
        public int? ScopeRefId
        {
            get
            {
                return scopeRefId;
            }
            set
            {
                scopeRefId = value;
				NotifyPropertyChanged("ScopeRefId");
                SettingHelper.UpdateAppSetting("ScheduleWeeklyScopeRefId", value);
            }
        }
        private int? scope;
        /// <summary>
        /// Saved but not reloaded here, for the same reason as ScopeRefId.
        /// </summary>
        public int? Scope
        {
            get
            {
                return scope;
            }
            set
            {
                scope = value;
                NotifyPropertyChanged("Scope");
                SettingHelper.UpdateAppSetting("ScheduleWeeklyScope", value);
            }
        }
        private PagedCollectionView pcv;
        /// <summary>
        /// Grid source over UserList, sorted by resource name in the constructor.
        /// </summary>
        public PagedCollectionView Pcv
        {
            get
            {
                return pcv;
            }
            set
            {
                pcv = value;
                NotifyPropertyChanged("Pcv");
            }
        }

        public ObservableCollection<UserListProxy> UserList
        {
            get
            {
                return userList;
            }
            set
            {
                userList = value;
                NotifyPropertyChanged("UserList");
            }
        }
        /// <summary>
        /// Stores the value after ToUtcKind but saves the value as given to the app setting, then
        /// reloads the grid from the new start date.
        /// </summary>
        public DateTime FromDate
        {
            get
            {
                return fromDate;
            }
            set
            {
                fromDate = value.ToUtcKind();
                NotifyPropertyChanged("FromDate");
                OnLoadData(LoadDataOperationArgs.RunViewScopeMethod);
                SettingHelper.UpdateAppSetting("SchedulingWeekScheduleFromDateLastDate", value);
            }
        }

        /// <summary>
        /// The header converters get the new value before the reload, so the column headers are
        /// formatted for the same show type as the data that follows.
        /// </summary>
        public int? ShowType
        {
            get
            {
                return showType;
            }
            set
            {
                ((HeaderConverter)Resources["HeaderConverter"]).ShowType = value;
                ((HeaderTooltipConverter) Resources["HeaderTooltipConverter"]).ShowType = value;
                showType = value;
                NotifyPropertyChanged("ShowType");
                OnLoadData(LoadDataOperationArgs.RunViewScopeMethod);
                SettingHelper.UpdateAppSetting("ScheduleWeeklyShowType", value);
            }
        }

        public WeekSchedule2()
        {
            // Registered on the page with handledEventsToo set to true, so the double-click is
            // seen even when the grid has already handled the mouse event.
            AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(grdMain_RowDoubleClick), true);

            // The batch loader must exist before FromDate and the other setters below run, because
            // each of them calls OnLoadData, which touches batchLoader first.
            batchLoader = new BatchLoaderV2(domainService);
            domainService.PropertyChanged += domainService_PropertyChanged;
            batchLoader.Completed += batchLoader_Completed;

            UserList = new ObservableCollection<UserListProxy>();

            NewLoadDataMethod = true;

            // Must run before ShowType is set, since its setter reads converters from Resources.
            InitializeComponent();
            wbTreeView.SelectState = ClickSelectState.LastChild;

            Pcv = new PagedCollectionView(UserList);
            Pcv.SortDescriptions.Add(new SortDescription("Ress.RessNavn", ListSortDirection.Ascending));
            grdMain.ItemsSource = Pcv;
            grdMain.HeaderDoubleClick += grdMain_HeaderDoubleClick;

            // During these setters canLoad is still false, so each OnLoadData call clears the
            // batch and returns without loading.
            FromDate = SchedulingHelper.GetFromDateBasedOnUserSetting("WeekSchedule");

            ShowType = SettingHelper.GetAppSetting<int?>("ScheduleWeeklyShowType") ?? 1;
            Scope = SettingHelper.GetAppSetting<int?>("ScheduleWeeklyScope");
            ScopeRefId = SettingHelper.GetAppSetting<int?>("ScheduleWeeklyScopeRefId");
            ShowContacts = SettingHelper.GetAppSetting<bool?>("ScheduleWeeklyShowContacts") ?? false;
            // Defaults to 3 when no placement has been saved; the restored value is applied by
            // UpdatePlacement below.
            ChildState = (ControlState) (SettingHelper.GetAppSetting<int?>("ScheduleWeeklyChildState") ?? 3);
            weekScheduleTaskList.DetailGridRefresh += weekScheduleTaskList_DetailGridRefresh;
            UpdatePlacement(ChildState);
            // From here on, setters and events trigger real loads; the first one comes from the
            // filter tree or from a reference-data load.
            canLoad = true;
            if (MainPage.Instance.CurrentAccount.UserReleaseState >= 2)
            {
                // The extra context menu entry is added only for accounts whose release state is 2
                // or higher.
                SetupDataGridContextMenu();
            }
        }


        /// <summary>
        /// Both inserts go to index 0, so the menu item ends up first, followed by the separator,
        /// then the grid's existing items.
        /// </summary>
        private void SetupDataGridContextMenu()
        {
            grdMain.contextMenu.Items.Insert(0, new Separator());
            WBMenuItem menuItemAdd = new WBMenuItem();
            menuItemAdd.Header = "Allocation details";
            menuItemAdd.Click += menuItem_Click;
            // The tag is the key that menuItem_Click switches on.
            menuItemAdd.Tag = "ResourceTaskTimeallocationDetails";
            menuItemAdd.Icon = GUI.GetImage("TaskResource.png");
            grdMain.contextMenu.Items.Insert(0, menuItemAdd);
        }
        /// <summary>
        /// Dispatches on the menu item's tag; with no selected row the action is skipped.
        /// </summary>
        private void menuItem_Click(object sender, RoutedEventArgs e)
        {
            WBMenuItem menuItem = (WBMenuItem)sender;
            switch (menuItem.Tag.ToString())
            {
                case "ResourceTaskTimeallocationDetails":
                    UserListProxy selectedResource = (UserListProxy)grdMain.SelectedItem;
                    if (selectedResource == null)
                    {
                        return;
                    }
                    TaskHelper.ShowTasksForResource(selectedResource.Ress.RessID);
                    break;
                default:
                    break;
            }
        }

                #region Load Data

        /// <summary>
        /// Drills down from a coarse period to a finer one: double-clicking a month column switches
        /// to show type 4 starting at that month's first day, and double-clicking a column in show
        /// types 5, 6 or 7 switches to show type 1 starting at the week's first work day.
        /// </summary>
        private void grdMain_HeaderDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // WeekStart is taken as 1 to 7; values outside that range fall back to 1.
            int weekInt = 1; // Starts monday (in DayOfWeek system, sunday=0)
            if (WebContext.Current != null && WebContext.Current.User != null)
            {
                weekInt = WebContext.Current.User.WeekStart ?? 1;
            }
            if (weekInt < 1 || weekInt > 7)
            {
                weekInt = 1;
            }
            // The modulo maps the setting onto DayOfWeek numbering: 1 stays 1 (Monday) and 7
            // becomes 0 (Sunday).
            weekInt = weekInt%7;

            // The header's DataContext is matched to a column by comparing ToString of both, since
            // batchLoader_Completed sets each column header to its task-list entity.
            var source = ((FrameworkElement) e.OriginalSource).DataContext;
            if (source == null) return;
            var columnHeader = grdMain.Columns.FirstOrDefault(x => x.Header != null && x.Header.ToString() == source.ToString());
            if (columnHeader != null && columnHeader is WBTemplateColumn && ((WBTemplateColumn)columnHeader).Tag != null)
            {
                // Disabling loads stops the ShowType and FromDate setters from each starting a
                // load; the single explicit load below then uses both new values.
                canLoad = false;
                // The Tag holds the column's date, set by batchLoader_Completed.
                var date = (DateTime)((WBTemplateColumn)columnHeader).Tag;
                if (ShowType == 8) //month
                {
                    ShowType = 4;
                    FromDate = new DateTime(date.Year, date.Month, 1);
                }
                else if (ShowType == 5 || ShowType == 6 || ShowType == 7)
                {
                    ShowType = 1;
                    FromDate = GUI.GetFirstWorkDay(date, (DayOfWeek)weekInt);
                }
                canLoad = true;
                OnLoadData(LoadDataOperationArgs.RunViewScopeMethod);
            }
        }

        /// <summary>
        /// Remembers the selected row and column so batchLoader_Completed can restore them after
        /// the reload.
        /// </summary>
        private void weekScheduleTaskList_DetailGridRefresh(int? scope)
        {
            lastSelectedItem = grdMain.SelectedItem;
            lastSelectedColumn = grdMain.CurrentColumn;
            OnLoadData(LoadDataOperationArgs.RunViewScopeMethod);
            lastKnowScope = null;
        }

        private void domainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Mirrors the domain context's busy state on the page's busy indicator.
            IsBusy = domainService.IsBusy();
        }

        /// <summary>
        /// The filter tree is loaded only for a reference-data request, and that request then goes
        /// on to the normal data load below.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.LoadReferenceData)
            {
                var trvLoadOp = domainService.Load(domainService.GetScheduleWeekListFilterTreeQuery());
                trvLoadOp.Completed += (s1, e1) =>
                {
                    wbTreeView.TreeViewItemsSource = domainService.ScheduleWeekListFilterTreeViews;
                };
            }

            // A request that arrives while a batch is running is dropped, not queued.
            if (batchLoader.IsLoading)
                return;

            // Cleared before the canLoad and parameter checks, so a skipped load also leaves no
            // queued queries behind.
            batchLoader.Clear();

            // Nothing loads until a show type and a complete scope are known, which normally means
            // a leaf in the filter tree has been chosen.
            if (!canLoad || ShowType == null || Scope == null || ScopeRefId == null)
                return;

            // Old rows, tasks and details are removed so results from the previous load do not mix
            // with the new ones.
            domainService.ScheduleWeeklyUserLists.Clear();
            domainService.ScheduleWeeklyTaskLists.Clear();
            domainService.ScheduleWeeklyDetailLists.Clear();

            // Resources are fetched only while the set is empty, so later loads reuse them.
            if (domainService.Resses.Count == 0)
            {
                batchLoader.Add(domainService.GetRessQuery());
            }

            batchLoader.Add(domainService.GetDayTypeColorQuery());
            batchLoader.Add(domainService.GetAbsenceCodeQuery());
            batchLoader.Add(domainService.GetScheduleWeeklyUserListQuery(ShowType, FromDate, Scope, ScopeRefId, ShowContacts));
            batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
        }

        /// <summary>
        /// Runs after the batch: task lists are refreshed first, then details in that completion
        /// handler, and only then is the grid rebuilt, so all three sets are filled when rows are
        /// built.
        /// </summary>
        private void batchLoader_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            domainService.Refresh(domainService.GetTaskListsQuery())
                .Completed += (s2, e2) =>
                {
                    domainService.Refresh(domainService.GetDetailsQuery())
                        .Completed += (s1, e1) =>
                        {
                            // Everything below runs inside the details completion handler.
                            IsBusy = true;

                            UserList.Clear();

                            // Column 0 is the fixed resource column; every later column is taken
                            // to be a WBTemplateColumn, and its content is blanked before it is
                            // rebound.
                            var resources = domainService.Resses;
                            // Reset all columns to template type
                            for (int i = 1; i < grdMain.Columns.Count; i++)
                            {
                                ((WBTemplateColumn) grdMain.Columns[i]) .CellTemplate = (DataTemplate) XamlReader.Load(EmptyTemplate);
                            }
                            grdMain.OnApplyTemplate();
                            // The placeholder cursor moves 1 day per cell, or 7 days for show
                            // types 5, 6 and 7; month mode (8) instead moves to the first day of
                            // the next month.
                            var step = 1;
                            switch (ShowType)
                            {
                                case 5: // Work week
                                case 6: // Workday
                                case 7: // 7 days from week
                                    step = 7;
                                    break;
                            }
                            // Populate data rows first
                            foreach (ScheduleWeeklyUserList item in domainService.ScheduleWeeklyUserLists)
                            {
                                // Each proxy joins a user row to its resource by ResId; the
                                // resource is null if no match was loaded.
                                var userListProxy = new UserListProxy
                                    {
                                        UserList = item,
                                        Ress = resources.FirstOrDefault(x => x.RessID == item.ResId)
                                    };
                                // Per-row date cursor that starts at the page's FromDate and is
                                // used to fill gaps before each task.
                                var fromDate = FromDate;
                                foreach (var task in domainService.ScheduleWeeklyTaskLists.Where(x => x.ResId == item.ResId).OrderBy(x => x.DayDate))
                                {
                                    // Add empty columns until the date of the task is reached
                                    while ((fromDate.Date < task.DayDate.Value.Date && ShowType != 8)
                                           || (ShowType == 8 && (fromDate.Year * 12 + fromDate.Month) < (task.DayDate.Value.Year * 12 + task.DayDate.Value.Month)))
                                    {
                                        // Placeholder cell for a period with no task, so later
                                        // task cells still line up with their date columns.
                                        // Example with step 1: FromDate on day D and the first
                                        // task on D+2 give placeholders for D and D+1, the task at
                                        // D+2, and a cursor of D+3.
                                        var taskListProxy = new TaskListProxy
                                            {
                                                TaskList = new ScheduleWeeklyTaskList() { DayDate = fromDate },
                                                DayTypeColors = domainService.DayTypeColors.ToList(),
                                                AbsenceCodes = domainService.AbsenceCodes.ToList()
                                            };
                                        userListProxy.TaskLists.Add(taskListProxy);
                                        fromDate = fromDate.AddDays(step);
                                        // In month mode the cursor becomes the first of the next
                                        // month; months are compared as Year*12+Month, so a cursor
                                        // in month 3 and a task in month 5 give placeholders for
                                        // months 3 and 4.
                                        if (ShowType == 8)
                                        {
                                            var month = new DateTime(fromDate.Year, fromDate.Month, 1);
                                            fromDate = month.AddMonths(1);
                                        }
                                    }

                                    // Each task cell carries only the details whose RefId matches
                                    // the task's RecId.
                                    var tmpTaskListProxy = new TaskListProxy
                                        {
                                            TaskList = task,
                                            DayTypeColors = domainService.DayTypeColors.ToList(),
                                            AbsenceCodes = domainService.AbsenceCodes.ToList(),
                                            DetailLists = domainService.ScheduleWeeklyDetailLists.Where(x => x.RefId == task.RecId).ToList()
                                        };
                                    // Skip a full week if selected showType needs it
                                    fromDate = fromDate.AddDays(step);
                                    if (ShowType == 8)
                                    {
                                        fromDate = new DateTime(fromDate.Year, fromDate.Month, 1).AddMonths(1);
                                    }

                                    userListProxy.TaskLists.Add(tmpTaskListProxy);
                                }
                                UserList.Add(userListProxy);
                            }

                            // All columns after the resource column are hidden first; only the
                            // ones used by this load are shown again below, and leftover ones from
                            // a larger earlier load stay hidden.
                            foreach (var colResource in grdMain.Columns.Skip(1))
                            {
                                colResource.Visibility = Visibility.Collapsed;
                            }
                            if (UserList.Count > 0)
                            {
                                UserListProxy template;
                                // The row with the most cells defines the columns, because rows
                                // stop at their last task and can be shorter than others.
                                template = UserList.OrderByDescending(x => x.TaskLists.Count).FirstOrDefault();

                                for (int i = 0; i < template.TaskLists.Count; i++)
                                {
                                    var task = template.TaskLists[i];
                                    // Existing columns are reused; one is added only when column
                                    // i+1 does not exist yet.
                                    if (grdMain.Columns.Count - 1 <= i)
                                    {
                                        var col = new WBTemplateColumn();
                                        // Column i+1 binds to TaskLists[i] of each row, filled in
                                        // through the {0} slot of DataCellTemplate.
                                        col.CellTemplate = (DataTemplate)XamlReader.Load(string.Format(DataCellTemplate, i));
                                        col.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
                                        grdMain.Columns.Add(col);
                                    }
                                    var newColumn = grdMain.Columns[i + 1] as WBTemplateColumn;
                                    newColumn.Visibility = Visibility.Visible;
                                    newColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
                                    newColumn.Header = task.TaskList;
                                    newColumn.HeaderStyle = Resources["FontSize9Header"] as Style;
                                    newColumn.CellTemplate = (DataTemplate)XamlReader.Load(string.Format(DataCellTemplate, i));
                                    newColumn.IsReadOnly = true;
                                    // The header double-click reads this date back.
                                    newColumn.Tag = task.TaskList.DayDate.Value;
                                }
                                // The totals column sits right after the data columns. For
                                // example, 5 template cells use columns 1 to 5 for data, 6 for the
                                // total and 7 for hours not booked.
                                if (grdMain.Columns.Count - 1 <= template.TaskLists.Count)
                                {
                                    var col = new WBTemplateColumn();
                                    col.CellTemplate = (DataTemplate)XamlReader.Load(DataCellTotalTemplate);
                                    col.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
                                    grdMain.Columns.Add(col);
                                }
                                var totalColumn = (WBTemplateColumn) grdMain.Columns[(template.TaskLists.Count) + 1];
                                totalColumn.IsReadOnly = true;
                                totalColumn.HeaderStyle = Application.Current.Resources["FontSize9Header"] as Style;
                                totalColumn.Header = Strings.IDS_TOTAL;
                                totalColumn.Visibility = Visibility.Visible;
                                totalColumn.CellTemplate = (DataTemplate) XamlReader.Load(DataCellTotalTemplate);

                                // The hours-not-booked column comes after the total and is added
                                // only if it does not exist yet.
                                if (grdMain.Columns.Count - 2 <= template.TaskLists.Count)
                                {
                                    var col = new WBTemplateColumn();
                                    col.CellTemplate = (DataTemplate)XamlReader.Load(DataCellNotBookedTemplate);
                                    col.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
                                    grdMain.Columns.Add(col);
                                }
                                var notBookedColumn = (WBTemplateColumn) grdMain.Columns[(template.TaskLists.Count) + 2];
                                notBookedColumn.IsReadOnly = true;
                                notBookedColumn.HeaderStyle = Application.Current.Resources["HoursNotAllocedHeader"] as Style;
                                notBookedColumn.Visibility = Visibility.Visible;
                                notBookedColumn.CellTemplate = (DataTemplate)XamlReader.Load(DataCellNotBookedTemplate);
                            }
                            grdMain.OnApplyTemplate();

                            IsBusy = false;

                            // Selection is restored only after DetailGridRefresh has stored a row
                            // and column; the stored row is matched to its new proxy by resource
                            // ID.
                            if (lastSelectedItem != null && lastSelectedColumn != null)
                            {
                                lastSelectedItem = UserList.FirstOrDefault(x => x.Ress.RessID == ((UserListProxy)lastSelectedItem).Ress.RessID);
                                // Deferred through the dispatcher so the grid has taken the new
                                // rows and columns before focus is set.
                                Dispatcher.BeginInvoke(() =>
                                    {
                                        // CurrentCellChanged is detached while focus moves, and
                                        // the panel is then loaded once explicitly before the
                                        // handler is attached again.
                                        grdMain.CurrentCellChanged -= grdMain_CurrentCellChanged;
                                        grdMain.FocusOnNewRow(lastSelectedColumn.DisplayIndex, lastSelectedItem, false);
                                        // Set current column
                                        if (grdMain.CurrentColumn != null)
                                        {
                                            var columns = grdMain.Columns.Where(x => x.Visibility == Visibility.Visible);
                                            // If the remembered column is hidden after this load,
                                            // the first visible column is used instead.
                                            if (columns.Contains(lastSelectedColumn))
                                            {
                                                grdMain.CurrentColumn = lastSelectedColumn;
                                            }
                                            else
                                            {
                                                grdMain.CurrentColumn = columns.FirstOrDefault();
                                            }
                                        }
                                        LoadSubGridData();
                                        weekScheduleTaskList.LoadData();
                                        grdMain.CurrentCellChanged += grdMain_CurrentCellChanged;
                                    });
                            }
                        };
                };
        }
        #endregion
        /// <summary>
        /// Blank cell content used to clear a reused column before it is rebound.
        /// </summary>
        private static readonly string EmptyTemplate = @"<DataTemplate
                        xmlns=""http://schemas.microsoft.com/client/2007"" 
                        xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"">
                </DataTemplate>";

        /// <summary>
        /// Formatted with the cell index through string.Format, which is why the binding braces are
        /// doubled.
        /// </summary>
        private static readonly string DataCellTemplate = @"<DataTemplate 
                        xmlns=""http://schemas.microsoft.com/client/2007"" 
                        xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                        xmlns:self=""clr-namespace:WorkBook.Client.Views.Scheduling;assembly=Workbook.Client"">
                    <Grid Margin=""-4"">
                        <self:WeekSchedule2DetailsControl DataContext=""{{Binding TaskLists[{0}]}}"" />
                    </Grid> 
                </DataTemplate>";

        /// <summary>
        /// Not passed through string.Format, so the braces are single; the control gets the whole
        /// row proxy rather than one cell.
        /// </summary>
        private static readonly string DataCellTotalTemplate = @"<DataTemplate 
                        xmlns=""http://schemas.microsoft.com/client/2007"" 
                        xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                        xmlns:self=""clr-namespace:WorkBook.Client.Views.Scheduling;assembly=Workbook.Client"">
                    <Grid Margin=""-4"">
                        <self:WeekSchedule2DetailsControl DataContext=""{Binding}"" />
                    </Grid> 
                </DataTemplate>";

        /// <summary>
        /// Shows the row's hours-not-booked value right-aligned.
        /// </summary>
        private static readonly string DataCellNotBookedTemplate = @"<DataTemplate 
                        xmlns=""http://schemas.microsoft.com/client/2007"" 
                        xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                        xmlns:self=""clr-namespace:WorkBook.Client.Views.Scheduling;assembly=Workbook.Client"">
                    <Grid Margin=""-4"">
                        <TextBlock Text=""{Binding UserList.HrsNotBooked}"" VerticalAlignment=""Center"" HorizontalAlignment=""Right"" />
                    </Grid> 
                </DataTemplate>";

        #region VerticalTaskList

        private UserListProxy selectedItem;
        /// <summary>
        /// Passes the row to the task control bar and reloads the panel only while it is visible.
        /// </summary>
        public UserListProxy SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                selectedItem = value;
                NotifyPropertyChanged("SelectedItem");
                weekScheduleTaskList.TaskControlBar.SelectedItemMain = value;

                if (weekScheduleTaskList.Visibility == Visibility.Visible)
                {
                    LoadSubGridData();
                }
            }
        }

        /// <summary>
        /// Holds the panel's scope as it was before LoadSubGridData last changed it;
        /// DetailGridRefresh clears it.
        /// </summary>
        private int? lastKnowScope;
        private object lastSelectedItem;
        private DataGridColumn lastSelectedColumn;

        /// <summary>
        /// Only leaf nodes (items without children) change the scope; both values are set before a
        /// single explicit reload.
        /// </summary>
        private void wbTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (wbTreeView.SelectedItem != null && !((CustomTreeViewItem)wbTreeView.SelectedItem).Children.Any())
            {
                Scope = ((ScheduleWeekListFilterTreeView)((CustomTreeViewItem)e.NewValue).DataItem).Scope;
                ScopeRefId = ((ScheduleWeekListFilterTreeView)((CustomTreeViewItem)e.NewValue).DataItem).ScopeRefId;
                OnLoadData(LoadDataOperationArgs.RunViewScopeMethod);
            }
        }

        /// <summary>
        /// Subtracts one to skip the resource column, so data column k maps to cell k-1 and the
        /// resource column gives -1.
        /// </summary>
        private int GetCurrentColumnIndex()
        {
            return grdMain.Columns.IndexOf(grdMain.CurrentColumn) - 1;
        }

        /// <summary>
        /// Everything is reset to hidden and auto size first, then the chosen placement is applied;
        /// None only hides the panel.
        /// </summary>
        private void UpdatePlacement(ControlState value)
        {
            ControlRight.Width = GridLength.Auto;
            ControlBottom.Height = GridLength.Auto;
            weekScheduleTaskList.Visibility = Visibility.Collapsed;
            VerticalSplitter.Visibility = Visibility.Collapsed;
            HorizontalSplitter.Visibility = Visibility.Collapsed;
            switch (value)
            {
                case ControlState.Right:
                    weekScheduleTaskList.Visibility = Visibility.Visible;
                    VerticalSplitter.Visibility = Visibility.Visible;
                    HorizontalSplitter.Visibility = Visibility.Collapsed;
                    ControlRight.Width = new GridLength(1, GridUnitType.Star);
                    MainControlCol.Width = new GridLength(1, GridUnitType.Star);
                    Grid.SetColumn(weekScheduleTaskList, 2);
                    Grid.SetRow(weekScheduleTaskList, 0);
                    Grid.SetRowSpan(weekScheduleTaskList, 2);
                    Grid.SetColumnSpan(weekScheduleTaskList, 1);
                    break;
                case ControlState.Bottom:
                    weekScheduleTaskList.Visibility = Visibility.Visible;
                    VerticalSplitter.Visibility = Visibility.Collapsed;
                    HorizontalSplitter.Visibility = Visibility.Visible;
                    ControlBottom.Height = new GridLength(1, GridUnitType.Star);
                    MainControlRow.Height = new GridLength(1, GridUnitType.Star);
                    Grid.SetColumn(weekScheduleTaskList, 0);
                    Grid.SetColumnSpan(weekScheduleTaskList, 3);
                    Grid.SetRow(weekScheduleTaskList, 3);
                    Grid.SetRowSpan(weekScheduleTaskList, 1);
                    break;
                case ControlState.None:
                default:
                    break;
            }
            // None and zero leave ChildState as it is, so the last placement is remembered for the
            // next time the panel is opened.
            if (value != ControlState.None && value != 0)
            {
                ChildState = value;
            }
        }

        private ControlState childState;
        /// <summary>
        /// The setter saves the value as an int, which the constructor reads back.
        /// </summary>
        public ControlState ChildState
        {
            get
            {
                return childState;
            }
            set
            {
                childState = value;
                // No need to notify when changed. Will be done when showing control.
                SettingHelper.UpdateAppSetting("ScheduleWeeklyChildState", (int)value);
            }
        }

        /// <summary>
        /// Opens the panel in the remembered placement and loads it, but only for a double-click
        /// while the grid has focus.
        /// </summary>
        private void grdMain_RowDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2 && FocusManager.GetFocusedElement() == grdMain)
            {
                UpdatePlacement(ChildState);
                LoadSubGridData();
            }
        }

        /// <summary>
        /// Toggles the panel: if it is visible it is hidden; otherwise the button's tag picks the
        /// bottom or right placement.
        /// </summary>
        private void ShowControl_Click(object sender, RoutedEventArgs e)
        {
            var wbButton = sender as WBButton;
            if (weekScheduleTaskList.Visibility == Visibility.Visible)
            {
                UpdatePlacement(ControlState.None);
                return;
            }
            if (wbButton.Tag.ToString() == "Bottom")
            {
                UpdatePlacement(ControlState.Bottom);
            }
            else if (wbButton.Tag.ToString() == "Right")
            {
                UpdatePlacement(ControlState.Right);
            }
        }

        /// <summary>
        /// Keeps the panel in step with the current cell.
        /// </summary>
        private void grdMain_CurrentCellChanged(object sender, EventArgs e)
        {
            LoadSubGridData();
        }

        /// <summary>
        /// Sets the task list panel's resource, date range and scope from the selected row and
        /// current cell; any scope passed in is always overwritten.
        /// </summary>
        private void LoadSubGridData(int? scope = null)
        {
            if (weekScheduleTaskList.Visibility == Visibility.Collapsed || grdMain.SelectedItem == null)
            {
                return;
            }
            
            DateTime? fromDate = null;
            DateTime? toDate = null;

            int resId = (grdMain.SelectedItem as UserListProxy).UserList.ResId;

            TaskListProxy taskList = GetCurrentCellData();
            // With no cell (resource column, or past the row's last task) the scope becomes 5,
            // with no dates from the cell.
            if (taskList == null)
            {
                scope = 5;
            }
            else
            {
                fromDate = taskList.TaskList.DayDate.Value.Date;
                // Show types up to 4 give a single day with scope 6; show types 5 to 7 give 7
                // days, for example day D to D+6; other values give a month, for example the 1st
                // to the 30th of a 30-day month.
                if (ShowType <= 4)
                {
                    toDate = fromDate;
                    scope = 6;
                }
                else if ((ShowType > 4) && (ShowType < 8))
                {
                    toDate = fromDate.Value.AddDays(6);
                    scope = 1;
                }
                else
                {
                    toDate = fromDate.Value.AddMonths(1).AddDays(-1);
                    scope = 1;
                }
            }
            lastKnowScope = weekScheduleTaskList.Scope;

            // The control bar falls back to the current time when the cell gave no dates.
            weekScheduleTaskList.TaskControlBar.StartDate = fromDate ?? DateTime.Now;
            weekScheduleTaskList.TaskControlBar.EndDate = toDate ?? DateTime.Now;

            // Without a cell, the range runs from the page's FromDate to the row's last cell date,
            // or is left open if the row has no cells.
            weekScheduleTaskList.FromDate = fromDate ?? FromDate;
            if (toDate != null)
            {
                weekScheduleTaskList.ToDate = toDate;
            }
            else
            {
                if ((grdMain.SelectedItem as UserListProxy).TaskLists.Count > 0)
                {
                    weekScheduleTaskList.ToDate = (grdMain.SelectedItem as UserListProxy).TaskLists.Last().TaskList.DayDate.Value;
                }
                else
                {
                    weekScheduleTaskList.ToDate = null;
                }
            }
            weekScheduleTaskList.ResourceId = resId;
            weekScheduleTaskList.Scope = scope;
            weekScheduleTaskList.TaskControlBar.ResourceId = resId;
        }

        /// <summary>
        /// Returns the selected row's cell under the current column, or null for the resource
        /// column or a column beyond the row's own cell count.
        /// </summary>
        private TaskListProxy GetCurrentCellData()
        {
            UserListProxy row = (UserListProxy)grdMain.SelectedItem;
            weekScheduleTaskList.TaskControlBar.SelectedItemMain = row;
            int colIndex = GetCurrentColumnIndex();
            if (colIndex == -1)
            {
                return null;
            }
            weekScheduleTaskList.TaskControlBar.SelectedItemMain = row;
            if (colIndex >= row.TaskLists.Count)
            {
                return null;
            }
            return row.TaskLists[colIndex];
        }
		#endregion
    }
}

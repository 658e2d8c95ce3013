/*
 * Shows scheduled customers, jobs and tasks as a filterable Gantt chart beside a customer/job
 * tree, with a task-info panel that can sit on the right, at the bottom or in a popup. The
 * constructor restores the period, scope and date filters from app settings while allowLoad is
 * false, so their reload-triggering setters do nothing until setup ends. OnLoadData always loads
 * the tree, but it loads the chart rows only after navigation supplies a "p" parameter and clears
 * firstLoad. Selecting a chart row sets SelectedTaskId, which feeds the task card, the sidebar and
 * the bottom panel. PlaceTaskInfo switches between the three panel layouts and saves the chosen
 * one.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Threading.Tasks;
using WorkBook.Client.Helper;
using RadiantQ.Windows.Controls.Gantt;
// using RadiantQ.Windows.Controls.Gantt.Utils; (namespace held by no part)
using WorkBook.Client.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Converter.Sheduling;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Scheduling
{
    [Infrastructure.View.UriMapper.UriMapping("Scheduling/SchedulingViews/ResourceTaskList")]
    public partial class ScheduleGanttView : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Per-view domain context; its ScheduleGanttJobTasks collection is the chart's row store,
        /// and every load clears and refills it.
        /// </summary>
        private WorkBook.Server.Services.SchedulingBook.GanttView.GanttViewDomainContext domainService;

        /// <summary>
        /// Static and public, so one holiday calendar context is shared by every instance of this
        /// view and read by the static CreateCustomScheduleWithNonWorkingHours.
        /// </summary>
        public static WorkBook.Server.Services.Setup.Miscellaneous.HolidayCalendarDomainContext holidayCalendarDomainContext = new Server.Services.Setup.Miscellaneous.HolidayCalendarDomainContext();

        /// <summary>
        /// Filtered view over domainService.ScheduleGanttJobTasks that is bound as the Gantt
        /// ItemsSource; GanttViewFilter decides which rows it exposes.
        /// </summary>
        public PagedCollectionView PCV { get; set; }

        private WBTaskControlChildWindow taskCard;

        private Client.Controls.Sidebars.Topbar.TaskControlSidebar taskControlSidebar;

        /// <summary>
        /// Id from a task or ticket just created here; it is passed to the next job-task query and
        /// reset to null once that load completes.
        /// </summary>
        private int? newCreatedTaskId = null;

        private int viewType;

        public int ViewType
        {
            get { return viewType; }
            // Besides notifying, updates the header of grid column 1 to match the mode: 2 gives
            // the employee-first header and 1 the customer-first header. Other values leave the
            // header unchanged.
            set
            {
                viewType = value;
                NotifyPropertyChanged("ViewType");

                // Until navigation clears firstLoad, the header is left to
                // ganttControl_TemplateApplied, which applies the same two cases.
                if (firstLoad)
                    return;

                if (value == 2 && ganttControl.GanttTable != null)
                    ((ganttControl.GanttTable as DataGrid).Columns[1]).Header = "Employee / Job (Customer) / Task";

                if (value == 1 && ganttControl.GanttTable != null)
                    ((ganttControl.GanttTable as DataGrid).Columns[1]).Header = "Customer / Job / Task";
            }
        }

        private int? selectedTaskId;

        public int? SelectedTaskId
        {
            get { return selectedTaskId; }
            // Pushes the id to the bottom TaskControl, the popup card and the sidebar's control so
            // all three show the same task.
            set
            {
                selectedTaskId = value;
                NotifyPropertyChanged("SelectedTaskId");
                TaskControl.TaskId = value;

                // A null id, as from selecting a customer or job row, closes the popup card, calls
                // PlaceSidebar when the sidebar is open, and collapses the bottom panel.
                if (value == null)
                {
                    taskCard.Close();
                    if (taskControlSidebar.IsOpened)
                        UI.Controls.Sidebars.SidebarContainer.PlaceSidebar(taskControlSidebar, 0, 1);

                    PlaceTaskInfo(Placment, false);
                }


                taskCard.TaskId = value;
                taskControlSidebar.taskControl.TaskId = value;
            }
        }

        private int? placment;

        public TaskInfoPlacment Placment
        {
            get
            {
                // Lazily reads the saved placement once and caches it in the field, so later reads
                // do not go back to app settings.
                if (placment == null)
                {
                    placment = WorkBook.Client.Helper.SettingHelper.GetAppSetting<int>("TaskList_TaskInfoPlacment");
                    // A stored value of 0 is replaced by Right through the setter, which also
                    // writes Right back to app settings.
                    if (placment == 0 && placment != null)
                        Placment = TaskInfoPlacment.Right;
                }


                return (TaskInfoPlacment)placment;
            }
            set
            {
                // Each assignment is persisted immediately, so the last placement is restored the
                // next time the view is created.
                placment = (int)value;
                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting("TaskList_TaskInfoPlacment", placment);
            }
        }

        /// <summary>
        /// True until ScheduleGanttView_Navigated receives a "p" parameter; while true, OnLoadData
        /// skips the chart-row query and the ViewType setter skips header changes.
        /// </summary>
        private bool firstLoad = true;

        private int periodType;

        public int PeriodType
        {
            get { return periodType; }
            // Reloads the chart rows before notifying and saving; while allowLoad is false in the
            // constructor, the reload returns at once.
            set
            {
                periodType = value;

                OnLoadData(LoadDataOperationArgs.RefreshData);
                NotifyPropertyChanged("PeriodType");

                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting("ScheduleGanttViewPeriodType", value);

            }
        }

        private int? scope;

        public int? Scope
        {
            get { return scope; }
            // Only stores and persists the value; callers such as the tree selection handler
            // trigger the reload themselves.
            set
            {
                scope = value;
                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting("ScheduleGanttViewScope", value);
            }
        }

        private int? scopeId;

        public int? ScopeId
        {
            get { return scopeId; }
            set
            {
                scopeId = value;
                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting("ScheduleGanttViewScopeId", value);
            }
        }

        private DateTime? dateFrom;

        public DateTime? DateFrom
        {
            get { return dateFrom; }
            set
            {
                // The field keeps the UTC-kind form from ToUtcKind, while app settings receive the
                // value exactly as passed in.
                dateFrom = value.ToUtcKind();
                NotifyPropertyChanged("DateFrom");
                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting("ScheduleGanttViewFromDate", value);
                OnLoadData(LoadDataOperationArgs.RefreshData);
            }
        }

        private DateTime? dateTo;

        public DateTime? DateTo
        {
            get { return dateTo; }
            set
            {
                // Same handling as DateFrom: the UTC-kind copy is kept for the query, the raw
                // value is persisted, and the rows are reloaded.
                dateTo = value.ToUtcKind();
                NotifyPropertyChanged("DateTo");
                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting("ScheduleGanttViewToDate", value);
                OnLoadData(LoadDataOperationArgs.RefreshData);
            }
        }

        GanttChartTimeScaleHeaderSettings _headerSettings;
        /// <summary>
        /// Blocks OnLoadData while the constructor restores saved settings, so the setters that
        /// call OnLoadData do not start a series of loads.
        /// </summary>
        private bool allowLoad = false;

        public ScheduleGanttView()
        {
            // Set before InitializeComponent; it is a base-class member, and its effect is not
            // visible here.
            NewLoadDataMethod = true;
            InitializeComponent();
            // The header levels must exist before the Gantt is bound to them through
            // _headerSettings.BoundGantt.
            InitCustomTimeScaleHeaders();
            domainService = new Server.Services.SchedulingBook.GanttView.GanttViewDomainContext();
            taskCard = new WBTaskControlChildWindow();

            // The paged view wraps the domain collection, so clearing and reloading that
            // collection in OnLoadData changes what the chart shows without creating a new view.
            PCV = new PagedCollectionView(domainService.ScheduleGanttJobTasks);
            PCV.Filter = new Predicate<object>(GanttViewFilter);

            // Period type defaults to 1 when nothing is saved; the other values stay null if they
            // are missing.
            PeriodType = SettingHelper.GetAppSetting<int?>("ScheduleGanttViewPeriodType") ?? 1;
            Scope = SettingHelper.GetAppSetting<int?>("ScheduleGanttViewScope");
            ScopeId = SettingHelper.GetAppSetting<int?>("ScheduleGanttViewScopeId");
            DateFrom = SettingHelper.GetAppSetting<DateTime?>("ScheduleGanttViewFromDate");
            DateTo = SettingHelper.GetAppSetting<DateTime?>("ScheduleGanttViewToDate");
            // From here on, setters and callers can trigger real loads.
            allowLoad = true;

            taskControlSidebar = UI.Controls.Sidebars.SidebarFactory.CreateSidebar(new UI.Controls.Sidebars.SidebarType
            {
                Class = typeof(WorkBook.Client.Controls.Sidebars.Topbar.TaskControlSidebar),
                Title = "Sidebar"
            }, LayoutRoot) as Client.Controls.Sidebars.Topbar.TaskControlSidebar;

            // Mirrors the domain context's busy state into the page's IsBusy on every property
            // change of the context.
            domainService.PropertyChanged += (s, e) => { this.IsBusy = domainService.IsBusy(); };
            this.wbViewStandard.Headline = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(65318);

            this.Navigated += ScheduleGanttView_Navigated;

            // Column header translation waits for Loaded, when the Gantt's internal DataGrids
            // exist in the visual tree.
            this.Loaded += (ss, ee) =>
            {
                DataGridTranslation.DoTranslation(ganttControl.FindVisualChildrenByType<DataGrid>());
            };
        }

        private void ScheduleGanttView_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            // Without a "p" parameter, firstLoad stays true and the chart rows are never queried.
            if (!e.Parameters.ContainsKey("p"))
                return;

            // "1" selects view type 2 and "2" selects view type 1; any other value keeps the
            // current ViewType but still clears firstLoad and loads.
            if (e.Parameters["p"] == "1")
                ViewType = 2;

            if (e.Parameters["p"] == "2")
                ViewType = 1;

            firstLoad = false;
            OnLoadData(LoadDataOperationArgs.RefreshData);
        }
        private void InitCustomTimeScaleHeaders()
        {
            // define time scale headers to be displayed in the Gantt chart for each time scale header.

            TimeScaleHeaderDefinitions col = new TimeScaleHeaderDefinitions();

            // top time scale header

            col.Add(new TimeScaleHeaderDefinition() { Type = TimeScaleType.Year });

            // define second time scale to display month names and custom format for month header text
            col.Add(new TimeScaleHeaderDefinition() { Type = TimeScaleType.Month });
            // col.Last() is the Month definition just added, so the custom text handler is
            // attached to the month level only.
            col.Last().ProvideCustomHeaderText += MonthHeader_ProvideCustomHeaderText;

            // define third time scale to display Weekly

            col.Add(new TimeScaleHeaderDefinition() { Type = TimeScaleType.Week });
            col.Last().ProvideCustomHeaderText += WeeklyHeader_ProvideCustomHeaderText;

            // define another time scale
            col.Add(new TimeScaleHeaderDefinition() { Type = TimeScaleType.Day });

            // Four levels (year, month, week, day) are defined, and MaximumTimeScaleHeadersCount
            // allows at most two of them to be shown at once.
            _headerSettings = new GanttChartTimeScaleHeaderSettings(col);
            _headerSettings.AutoHidingTimeScaleHeaders = true;
            _headerSettings.MaximumTimeScaleHeadersCount = 2;
            _headerSettings.TimeScaleHeaders = col;
            _headerSettings.TopHeaderMinWidth = 40;
            _headerSettings.BottomHeaderMaxWidth = 35;

            ganttControl.MinTimeUnitWidthForHeaderVisibility = 15;

            _headerSettings.BoundGantt = ganttControl;


        }

        /// <summary>
        /// Builds text from the invariant culture, so month 3 always shows as "Mar" followed by a
        /// space and the year, whatever the user's language.
        /// </summary>
        private void MonthHeader_ProvideCustomHeaderText(object sender, ProvideCustomHeaderTextEventArgs args)
        {
            // customized Month header text

            args.Text = System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(args.DateTime.Month) + " " + args.DateTime.Year;

        }

        /// <summary>
        /// The label uses the ISO 8601 week number, for example "W 5"; the tooltip shows the
        /// header's start date and the date six days later, seven days in all, in short date
        /// format.
        /// </summary>
        private void WeeklyHeader_ProvideCustomHeaderText(object sender, ProvideCustomHeaderTextEventArgs args)
        {
            // customized Weekly header text
            args.Text = "W " + ISO8601WeekOfYear.GetWeekOfYear(args.DateTime);

            args.TooltipText = (args.DateTime).ToShortDateString() + " - " + (args.DateTime + TimeSpan.FromDays(6)).ToShortDateString();
        }

        /// <summary>
        /// Numbers the week with the current culture's calendar, the FirstFourDayWeek rule and the
        /// culture's own first weekday, so the result can differ from the ISO number used in the
        /// week header.
        /// </summary>
        private int GetWeekNumber(DateTime dt)
        {
            System.Globalization.CultureInfo ciCurr = System.Threading.Thread.CurrentThread.CurrentCulture;
            int weekNum = ciCurr.Calendar.GetWeekOfYear(dt, System.Globalization.CalendarWeekRule.FirstFourDayWeek, ciCurr.DateTimeFormat.FirstDayOfWeek);

            return weekNum;
        }


        /// <summary>
        /// Runs in three stages: holiday calendar on LoadAll, customer/job tree on LoadAll or
        /// RefreshAll, and chart rows on every call once firstLoad is false.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!allowLoad)
                return;

            // The working-time schedule and both converters are set only after the company's
            // holiday calendar arrives, because the schedule reads
            // holidayCalendarDomainContext.HolidayCalendars.
            if (e == LoadDataOperationArgs.LoadAll)
            {
                holidayCalendarDomainContext.Load(holidayCalendarDomainContext.GetHolidayCalendarQuery(MainPage.Instance.CurrentCompany.HolidayCalendarId)).Completed += delegate (object s1, EventArgs e1)
                           {
                               ganttControl.WorkTimeSchedule = CreateCustomScheduleWithNonWorkingHours();
                               (Resources["EndTimeToEffortConverter"] as Converter.Sheduling.EndTimeToEffortConverter).Control = ganttControl;
                               (Resources["endTimeConverter"] as AdjustedEndTimeConverter).Control = ganttControl;
                           };

            }
            if (e == LoadDataOperationArgs.LoadAll || e == LoadDataOperationArgs.RefreshAll)
            {
                // Assigning null first makes the tree rebuild from the refreshed results rather
                // than keep its current items.
                domainService.Refresh(domainService.GetScheduleGanttViewCustomerJobTaskQuery()).Completed += delegate (object ss, EventArgs ee)
                {
                    wbTvTaskListTreeView.TreeViewItemsSource = null;
                    wbTvTaskListTreeView.TreeViewItemsSource = domainService.ScheduleGanttViewCustomerJobTaskResults;
                };
            }

            if (firstLoad)
                return;

            // Cleared before the query so rows from the previous filters do not stay in the chart
            // while the new load runs.
            domainService.ScheduleGanttJobTasks.Clear();

            // Uses the current view type, period, scope and date range, plus any just-created task
            // id; the three null arguments are passed as they stand.
            domainService.Load(domainService.GetScheduleGanttJobTaskQuery(ViewType, PeriodType, Scope, ScopeId, DateFrom, DateTo, null, null, null, newCreatedTaskId)).Completed += delegate (object ss, EventArgs ee)
            {
                // Rebinding through null makes the chart rebuild from the refilled PCV.
                ganttControl.ItemsSource = null;
                ganttControl.ItemsSource = PCV;
                // With a search term active, the filter is applied again once the view is ready,
                // so the new rows are filtered as well.
                if (SearchBox.Text.Length > 0)
                {
                    PCV.DoWhenReadyReadOnly(() =>
                    {
                        PCV.Refresh();

                    });
                }
                // Each load ends with the tree collapsed and the created-task id cleared, so that
                // id affects one load only.
                ganttControl.CollapseAll();
                newCreatedTaskId = null;
            };
        }

        /// <summary>
        /// Matching ignores case. Rows with TaskStatus "2" are never shown. With an empty search
        /// every other row is shown. Otherwise a row is shown when it is a task (TaskId set) whose
        /// name contains the text, or when a deeper row of the same job matches, or of the same
        /// customer if the row has no job. For example, searching "pump" keeps a job row whose task
        /// below is named "Pump check".
        /// </summary>
        private bool GanttViewFilter(object o)
        {
            var item = (WorkBook.Server.Services.SchedulingBook.GanttView.ScheduleGanttJobTask)o;
            var searchText = SearchBox.Text.ToLower();
            if (searchText.Length == 0 && item.TaskStatus != "2")
                return true;

            bool showItem = false;
            if (item.TaskStatus == "2")
                return false;
            showItem = (item.ItemName.ToLower().Contains(searchText) && item.TaskId != null);

            // Each call scans the whole row collection, so one filter pass over n rows makes about
            // n squared name comparisons.
            var haveChilds = DoWeHaveChilds(item, searchText);

            if (haveChilds)
                showItem = true;

            var haveParents = DoWeHaveParents(item, searchText);
            if (haveParents && !showItem)
                showItem = false;

            return showItem;
        }

        /// <summary>
        /// Looks for a shallower row (lower IndentLevel) whose name contains the text, in the same
        /// job when that row has a JobID, or else in the same customer.
        /// </summary>
        private bool DoWeHaveParents(WorkBook.Server.Services.SchedulingBook.GanttView.ScheduleGanttJobTask item, string searchText)
        {
            return domainService.ScheduleGanttJobTasks.Any(x => (x.JobID == null ? x.CustId == item.CustId : x.JobID == item.JobID)
                       && x.IndentLevel < item.IndentLevel && x.ItemName.ToLower().Contains(searchText));
        }

        /// <summary>
        /// Rows without a JobID are treated as customer-level and searched across the whole
        /// customer; job or task rows are searched within their job only.
        /// </summary>
        private bool DoWeHaveChilds(WorkBook.Server.Services.SchedulingBook.GanttView.ScheduleGanttJobTask item, string searchText)
        {
            if (item.JobID == null)
                return domainService.ScheduleGanttJobTasks.Any(x => x.CustId == item.CustId
                           && x.IndentLevel > item.IndentLevel && x.ItemName.ToLower().Contains(searchText));
            else
                return domainService.ScheduleGanttJobTasks.Any(x => x.JobID == item.JobID
                          && x.IndentLevel > item.IndentLevel && x.ItemName.ToLower().Contains(searchText));
        }

        /// <summary>
        /// Scrolls the chart to the selected grid row before mapping it back to its data row.
        /// </summary>
        private void ganttControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ganttControl.BringTaskIntoView((ganttControl.GanttTable as DataGrid).SelectedItem as RadiantQ.Windows.Controls.Gantt.View.IActivityView);

            var _selectedTask = (ganttControl.GanttTable as DataGrid).SelectedItem as RadiantQ.Windows.Controls.Gantt.View.IActivityView;

            if (_selectedTask == null)
                return;

            // The activity ID is matched to RecordId; a customer or job row has a null TaskId,
            // which sets SelectedTaskId to null and hides the task info.
            var sItem = domainService.ScheduleGanttJobTasks.FirstOrDefault(x => x.RecordId == _selectedTask.Activity.ID);
            if (sItem != null)
                SelectedTaskId = sItem.TaskId;
        }

        /// <summary>
        /// The order matters: built-in columns 0 and 2 to 7 are hidden by their original indexes
        /// first, and the four template columns are then inserted at 2 to 5, which shifts the
        /// hidden ones to 6 to 11.
        /// </summary>
        public void ganttControl_TemplateApplied(object sender, EventArgs e)
        {
            // hide internal columns which may not be needed...
            (ganttControl.GanttTable as DataGrid).Columns[0].Visibility = Visibility.Collapsed;
            if (ViewType == 2)
                (ganttControl.GanttTable as DataGrid).Columns[1].Header = "Employee / Job (Customer) / Task";
            if (ViewType == 1)
                (ganttControl.GanttTable as DataGrid).Columns[1].Header = "Customer / Job / Task";

            (ganttControl.GanttTable as DataGrid).Columns[1].CanUserResize = false;
            (ganttControl.GanttTable as DataGrid).Columns[1].Width = new DataGridLength(350);

            (ganttControl.GanttTable as DataGrid).Columns[2].Visibility = Visibility.Collapsed;
            (ganttControl.GanttTable as DataGrid).Columns[2].CanUserResize = false;

            (ganttControl.GanttTable as DataGrid).Columns[3].Visibility = Visibility.Collapsed;
            (ganttControl.GanttTable as DataGrid).Columns[3].CanUserResize = false;

            (ganttControl.GanttTable as DataGrid).Columns[4].Visibility = Visibility.Collapsed;
            (ganttControl.GanttTable as DataGrid).Columns[5].Visibility = Visibility.Collapsed;
            (ganttControl.GanttTable as DataGrid).Columns[6].Visibility = Visibility.Collapsed;
            (ganttControl.GanttTable as DataGrid).Columns[7].Visibility = Visibility.Collapsed;

            (ganttControl.GanttTable as DataGrid).Columns.Insert(2, ((Resources["StartDateTemplate"] as DataGridTemplateColumn)));
            (ganttControl.GanttTable as DataGrid).Columns.Insert(3, ((Resources["EndDateTemplate"] as DataGridTemplateColumn)));
            (ganttControl.GanttTable as DataGrid).Columns.Insert(4, ((Resources["TaskHoursTemplate"] as DataGridTemplateColumn)));
            (ganttControl.GanttTable as DataGrid).Columns.Insert(5, ((Resources["ProgressPercentTemplate"] as DataGridTemplateColumn)));


            // Bar colour is derived from ProgressPercent through RGBToColourConverter; the tooltip
            // converter receives the whole row, because the binding has no path.
            ganttControl.TaskColorsBinding = new Binding("ProgressPercent") { Converter = new RGBToColourConverter() };
            ganttControl.ToolTipContentBinding = new Binding() { Converter = new GanttTooltipConverter() };
            ganttControl.BeforeContextMenu += new EventHandler<BeforeContextMenuEventArgs>(ganttControl_BeforeContextMenu);
            // handledEventsToo is true, so double-clicks reach ganttControl_MouseLeftButtonDown
            // even when a child control has already handled the mouse event.
            AddHandler(Grid.MouseLeftButtonDownEvent, new MouseButtonEventHandler(ganttControl_MouseLeftButtonDown), true);

            ganttControl.ZoomOptions = ganttControl.ZoomOptions | ChartZoomOptions.Horizontal;
            // Summary (parent) bars are filled with an opaque light grey, RGB 219, 219, 219.
            ganttControl.GanttChart.SummaryItemBarFill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 219, 219, 219));
        }


        /// <summary>
        /// Custom <see cref="WorkTimeSchedule"/> method that returns the working and non-working hours
        /// for the specified date.
        /// </summary>
        /// <returns></returns>
        public static WorkTimeSchedule CreateCustomScheduleWithNonWorkingHours()
        {
            // Each date is either fully working (midnight plus 24 hours) or fully non-working; no
            // partial-day hours are produced.
            return new WorkTimeSchedule("working hour is 0 AM to 24 PM and with companies holidays",
                (date) =>
                {
                    // return null for company days off; else the whole day is working time
                    if (Client.Common.Utilities.GUI.GetCompHolidays().Contains(date.DayOfWeek)
                        || holidayCalendarDomainContext.HolidayCalendars.Any(x => x.DayOff.Date == date.Date && x.DayTypeId == 4))
                    {
                        // A day is non-working if its weekday is among the company's holiday
                        // weekdays, or if the loaded calendar has an entry on that date with
                        // DayTypeId 4. Before the calendar loads, only the weekday check can
                        // match.
                        return null;
                    }
                    else
                    {
                        // One period starting at the given date and lasting 24 hours marks the
                        // whole day as working time.
                        TimePeriodCollection collection = new TimePeriodCollection();
                        collection.Add(new TimePeriod(date, TimeSpan.FromHours(24)));
                        return collection;
                    }
                });
        }

        /// <summary>
        /// The Gantt's built-in context menu is always suppressed.
        /// </summary>
        private void ganttControl_BeforeContextMenu(object sender, BeforeContextMenuEventArgs e)
        {
            // cancel the context menu.
            e.Cancel = true;
        }

        private void SearchBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Reapplies GanttViewFilter to every row on each keystroke.
            PCV.Refresh();
        }

        private void ShowContextMenu_Click(object sender, RoutedEventArgs e)
        {
            ContextMenuService.GetContextMenu((Button)sender).IsOpen = true;
        }

        private void CreateNewTask_Click(object sender, RoutedEventArgs e)
        {
            // The new task's id is stored before the reload so the next query receives it.
            TaskHelper.CreateTask(true, null, (s) => { newCreatedTaskId = s; OnLoadData(LoadDataOperationArgs.RefreshData); }, null);
        }

        private void CreateNewTicket_Click(object sender, RoutedEventArgs e)
        {
            // Same flow as task creation; the first argument passed is false here and true for
            // tasks.
            TaskHelper.CreateTicket(false, (s) => { newCreatedTaskId = s; OnLoadData(LoadDataOperationArgs.RefreshData); });
        }

        /// <summary>
        /// Acts only when the selected row is a data-bound activity wrapping a ScheduleGanttJobTask
        /// that has a TaskId, so customer and job rows are ignored.
        /// </summary>
        private void SetTaskToDone_Click(object sender, RoutedEventArgs e)
        {
            var item = (ganttControl.GanttTable as DataGrid).SelectedItem as RadiantQ.Windows.Controls.Gantt.View.IActivityView;
            if (item != null && item.Activity != null && item.Activity is RadiantQ.Windows.Controls.Gantt.Model.DataBoundActivity
                                    && ((RadiantQ.Windows.Controls.Gantt.Model.DataBoundActivity)item.Activity).DataSource is WorkBook.Server.Services.SchedulingBook.GanttView.ScheduleGanttJobTask)
            {
                var _item = (WorkBook.Server.Services.SchedulingBook.GanttView.ScheduleGanttJobTask)((RadiantQ.Windows.Controls.Gantt.Model.DataBoundActivity)item.Activity).DataSource;

                if (_item != null && _item.TaskId != null)
                {
                    // On completion the activity is removed from the chart directly instead of
                    // reloading all rows.
                    TaskHelper.SetTaskToDone(_item.TaskId.Value, 
                                             MainPage.Instance.CurrentAccount.UserID, 
                                             true, delegate (object s1, EventArgs e1) { ganttControl.RemoveActivity(item.Activity.ID); });
                }
            }

        }

        /// <summary>
        /// Needs both a selected activity and a task id, so a double-click on a customer or job row
        /// does nothing.
        /// </summary>
        private void ShowTaskCard_Click(object sender, RoutedEventArgs e)
        {
            if (ganttControl.SelectedActivity != null)
            {
                if (SelectedTaskId != null)
                {
                    taskCard.TaskId = SelectedTaskId.Value;
                    taskCard.Show(false);
                    taskCard.wbTaskControl.taskSettings.Focus();


                    // After the card closes, if the card reports changes, the selected bar takes
                    // the edited start and end times, so the chart updates without a reload.
                    taskCard.Closed += delegate (object s1, EventArgs e1)
                    {
                        if (taskCard.wbTaskControl.NeedToRefresh)
                        {
                            var item = (ganttControl.GanttTable as DataGrid).SelectedItem as RadiantQ.Windows.Controls.Gantt.View.IActivityView;
                            if (item != null)
                            {
                                domainService.ScheduleGanttJobTasks.FirstOrDefault(x => x.TaskId == SelectedTaskId);
                                item.Activity.StartTime = taskCard.wbTaskControl.SelectedTask.StartDate;
                                item.Activity.EndTime = taskCard.wbTaskControl.SelectedTask.EndDate;

                                // With TStatus 1 the chart also scrolls back to the edited bar.
                                if (taskCard.wbTaskControl.SelectedTask.TStatus == 1)
                                    this.ganttControl.BringTaskIntoView((ganttControl.GanttTable as DataGrid).SelectedItem as RadiantQ.Windows.Controls.Gantt.View.IActivityView);
                            }
                        }
                    };

                }

            }
        }

        private void ShowBriefing_Click(object sender, RoutedEventArgs e)
        {
            if (ganttControl.SelectedActivity != null)
            {
                if (SelectedTaskId != null)
                {
                    taskCard.TaskId = SelectedTaskId.Value;
                    // The card is moved to a section with JumpTo before Show, whereas ShowTaskCard
                    // opens it on its default section.
                    taskCard.wbTaskControl.JumpTo(5);
                    taskCard.Show(false);
                }
            }
        }

        private void ShowConversation_Click(object sender, RoutedEventArgs e)
        {
            if (ganttControl.SelectedActivity != null)
            {
                if (SelectedTaskId != null)
                {
                    taskCard.TaskId = SelectedTaskId.Value;
                    // Same pattern as ShowBriefing_Click with a different JumpTo argument.
                    taskCard.wbTaskControl.JumpTo(7);
                    taskCard.Show(false);
                }
            }
        }

        #region WbLbxTaskListTreeView

        private void wbLbxTaskListTreeView_ItemSelected(object sender, EventArgs e)
        {
            WBTreeView wbRdlbxTaskList = sender as WBTreeView;

            // Reacts only to tree items whose data is a ScheduleGanttViewCustomerJobTaskResult;
            // other selections keep the current scope.
            if (wbRdlbxTaskList.SelectedItem is CustomTreeViewItem && (wbRdlbxTaskList.SelectedItem as CustomTreeViewItem).DataItem is WorkBook.Server.Services.SchedulingBook.GanttView.ScheduleGanttViewCustomerJobTaskResult)
            {
                var item = (wbRdlbxTaskList.SelectedItem as CustomTreeViewItem).DataItem as WorkBook.Server.Services.SchedulingBook.GanttView.ScheduleGanttViewCustomerJobTaskResult;
                // Both scope values are persisted by their setters before the chart rows are
                // reloaded with them.
                Scope = item.Scope;
                ScopeId = item.ScopeId;

                OnLoadData(LoadDataOperationArgs.RefreshData);
            }
        }

        #endregion

        private void ganttControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A double-click anywhere on the page routes to ShowTaskCard_Click, which checks the
            // selection itself.
            if (e.ClickCount == 2)
            {
                ShowTaskCard_Click(sender, e);
            }
        }

        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            var but = (Button)sender;
            ContextMenuService.GetContextMenu(but).IsOpen = true;
        }

        private void OpenSidebar_Click(object sender, RoutedEventArgs e)
        {
            // Shows the saved placement when the popup card is not visible; when it is visible,
            // the panel is hidden instead.
            PlaceTaskInfo(Placment, taskCard.Visibility != System.Windows.Visibility.Visible);
        }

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
        /// tag, when given, selects a section of the target control: an int goes to its int JumpTo
        /// overload and anything else to its other overload. The placement passed in is saved at
        /// the end, even when only hiding.
        /// </summary>
        private void PlaceTaskInfo(TaskInfoPlacment placment, bool visible, object tag = null)
        {
            if (placment != TaskInfoPlacment.Popup)
            {
                if (visible)
                {
                    switch (placment)
                    {
                        case TaskInfoPlacment.Right:
                        // Right is also the fallback for any unlisted placement: the bottom panel
                        // is collapsed and the task info is shown in the sidebar.
                        default:
                            {
                                Splitter.Visibility = Visibility.Collapsed;
                                TaskControl.Visibility = Visibility.Collapsed;
                                LayoutRoot.RowDefinitions[1].Height = new GridLength(0);
                                LayoutRoot.RowDefinitions[2].Height = new GridLength(0);

                                // Without a tag PlaceSidebar is always called; with a tag it is
                                // called only when the sidebar is not active, so a jump keeps an
                                // already active sidebar in place.
                                if (tag == null || (!taskControlSidebar.IsActive && tag != null))
                                    UI.Controls.Sidebars.SidebarContainer.PlaceSidebar(taskControlSidebar, 0, 1);

                                if (tag != null)
                                {
                                    if (tag is int)

                                        taskControlSidebar.JumpTo((int)tag);
                                    else
                                        taskControlSidebar.JumpTo(tag);
                                }

                                taskControlSidebar.taskControl.LoadData();
                            }
                            break;
                        case TaskInfoPlacment.Bottom:
                            {
                                // An active sidebar is passed to PlaceSidebar before the bottom
                                // panel is laid out.
                                if (taskControlSidebar.IsActive)
                                    UI.Controls.Sidebars.SidebarContainer.PlaceSidebar(taskControlSidebar, 0, 1);
                                // The splitter is moved to grid row 2 and the panel to row 3, both
                                // in column 0; row 1 is then auto-sized and row 2 set to a fixed
                                // 300 pixels.
                                Splitter.SetValue(Grid.RowProperty, 2); Splitter.SetValue(Grid.ColumnProperty, 0);
                                TaskControl.SetValue(Grid.RowProperty, 3); TaskControl.SetValue(Grid.ColumnProperty, 0);
                                Splitter.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                                Splitter.VerticalAlignment = VerticalAlignment.Center;
                                Splitter.Visibility = Visibility.Visible;
                                TaskControl.Visibility = Visibility.Visible;
                                LayoutRoot.RowDefinitions[1].Height = new GridLength(0, GridUnitType.Auto);
                                LayoutRoot.RowDefinitions[2].Height = new GridLength(300, GridUnitType.Pixel);

                                if (tag != null)
                                {
                                    if (tag is int)
                                        TaskControl.JumpTo((int)tag);
                                    else
                                        TaskControl.JumpTo(tag as Server.Services.Authentication.EnumDescr);
                                }
                                TaskControl.taskControl.LoadData();
                            }
                            break;
                    }

                    // Runs after either branch, so the bottom panel control reloads even when the
                    // sidebar is the one shown.
                    TaskControl.LoadData();
                }
                else
                {
                    // Hiding collapses the splitter and panel and zeroes both row heights, the
                    // same reset the Right case starts with.
                    Splitter.Visibility = Visibility.Collapsed;
                    TaskControl.Visibility = Visibility.Collapsed;
                    LayoutRoot.RowDefinitions[1].Height = new GridLength(0);
                    LayoutRoot.RowDefinitions[2].Height = new GridLength(0);

                }
            }
            else
            {
                Splitter.Visibility = Visibility.Collapsed;
                TaskControl.Visibility = Visibility.Collapsed;
                LayoutRoot.RowDefinitions[1].Height = new GridLength(0);
                LayoutRoot.RowDefinitions[2].Height = new GridLength(0);

                if (taskControlSidebar.IsActive)
                    UI.Controls.Sidebars.SidebarContainer.PlaceSidebar(taskControlSidebar, 0, 1);

                // The popup card opens only when a task is selected; TaskId is assigned after
                // Show, and LoadData then refreshes the card's content.
                if (SelectedTaskId != null)
                {
                    if (tag != null)
                    {
                        if (tag is int)
                            taskCard.wbTaskControl.JumpTo((int)tag);
                        else
                            taskCard.JumpTo(tag);
                    }
                    taskCard.Show(false);
                    taskCard.TaskId = SelectedTaskId;
                    taskCard.wbTaskControl.LoadData();
                }
            }

            // Routed through the property so the placement is persisted to app settings.
            Placment = placment;
        }

        #region expand and collaps methods
        private void ExpandCollapsAll_Click(object sender, RoutedEventArgs e)
        {
            // The menu item's Tag chooses the action; tags other than "expand" and "collaps" do
            // nothing.
            if (((UI.Controls.CustomControls.WBMenuItem)sender) != null)
                switch (((UI.Controls.CustomControls.WBMenuItem)sender).Tag.ToString())
                {
                    case "expand":
                        {
                            ganttControl.ExpandAll();
                            break;
                        }
                    case "collaps":
                        {
                            ganttControl.CollapseAll();
                            break;
                        }
                }
        }
        #endregion

    }




}

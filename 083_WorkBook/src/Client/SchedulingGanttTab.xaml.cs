/*
 * Drives a scheduling Gantt view: it loads a plan's tasks from JobSchedulingDomainContext into a
 * RadiantQ GanttControl, lets users move, resize, link, rename, add, copy, reparent and delete
 * tasks and phases, and writes those edits back. A PlanId change while active, or a finished edit,
 * calls OnLoadData. OnLoadData has the server prepare the task list, then FillGantt fetches the
 * rows, rebinds the control and reselects the task held in the one-shot FocusOnTaskId. Edits go
 * through SaveGantt, which snaps dates to whole days and hands one activity or every row to a 50
 * ms debounce timer whose tick sends the update and reloads. The IsBusy flag, mirrored from the
 * domain context, blocks both loading and saving while the server works. A JobId change loads the
 * job's holidays and weekend type into a static context used to paint day bands, and portal users
 * get fewer toolbar and menu choices, further limited by the test flag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Globalization;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.Server.Services.Portal.PortalJob;
using WorkBook.Server.Services.Setup.Miscellaneous;
using WorkBook.Server.Services.Authentication;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr; // the enum descriptions EnumMessageBasicSettingHelper gives (Setup.Miscellaneous has one of its own)
using WorkBook.Server.Services;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Common;
// using WorkBook.Client.Controls.JobEquipment; (namespace held by no part)
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.KPIControl; (namespace held by no part)
using WorkBook.Client.Controls.RichTextEditor;
using WorkBook.Client.Controls.WBTaskControlContent;
using WorkBook.Client.Converter.Sheduling;
// using WorkBook.Client.Views.JobAnalysis; (namespace held by no part)
using WorkBook.Client.Views.JobSheduling;
using WorkBook.UI.Controls.CustomControls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Markup; // XamlReader.Load(string): the browser runtime stand-in's form
// using System.Windows.Controls.DataVisualization.Charting; (namespace held by no part)
using RadiantQ.Windows.Controls.Gantt;
using RadiantQ.Windows.Controls.Gantt.Model;
// using RadiantQ.Windows.Controls.Gantt.Utils; (namespace held by no part)
using RadiantQ.Windows.Controls.Gantt.View;
// using WorkBook.Client.Controls.WbCalendar; (namespace held by no part)
using System.Text.RegularExpressions;

namespace WorkBook.Client
{
    public partial class SchedulingGanttTab : Infrastructure.View.BaseUserControlView
    {
        //
        // Fields
        //
        private const string DataCellTemplate = "<DataTemplate \r\n                                xmlns=\"http://schemas.microsoft.com/client/2007\" \r\n                                xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"\r\n                                xmlns:LayoutToolkit=\"clr-namespace:System.Windows.Controls;assembly=System.Windows.Controls.Layout.Toolkit\"\r\n                                xmlns:local=\"clr-namespace:WorkBook.Client.Controls;assembly=WorkBook.Client\">\r\n                                    <Grid Background=\"#FFFFAE00\" HorizontalAlignment=\"Stretch\" VerticalAlignment=\"Stretch\" Width=\"{{Binding Width}}\">\r\n                                        <LayoutToolkit:LayoutTransformer>\r\n                                            <TextBlock VerticalAlignment=\"Center\" HorizontalAlignment=\"Center\" Text=\"{0}\" FontSize=\"16\" Foreground=\"Gray\" RenderTransformOrigin=\"0.5,0.5\" Margin=\"5\" />\r\n                                            <LayoutToolkit:LayoutTransformer.LayoutTransform>\r\n                                                <RotateTransform Angle=\"90\"/>\r\n                                            </LayoutToolkit:LayoutTransformer.LayoutTransform>\r\n                                        </LayoutToolkit:LayoutTransformer>\r\n                                    </Grid>\r\n                                </DataTemplate>";

        /// <summary>
        /// A separate job-book context used only for the company lookup in OnLoadData and the
        /// access check in PortalVisibility; its activity does not feed IsBusy, which follows
        /// domainContext alone.
        /// </summary>
        private JobBookDomainContext JobdomainContext;
        /// <summary>
        /// Task card window, created on first use and then reused, so each view has at most one
        /// instance.
        /// </summary>
        private WBTaskControlChildWindow taskControl;
        private bool showHideResource;
        private bool showHideBaseLine;
        private bool showHideTaskLog;
        private bool showUserTask;
        private PortalJobList01Result currentJob;
        private bool showHideTable;
        /// <summary>
        /// Debounce for single-activity saves: UpdateTaskList restarts it on every call, and the
        /// tick sends only the last activity queued within the 50 ms interval.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer updateTaskListTimer;
        /// <summary>
        /// Debounce for whole-table saves from SaveGantt(null); it works like updateTaskListTimer
        /// but carries a list of rows.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer updateTaskList2Timer;
        /// <summary>
        /// Snapshot of the activity waiting to be sent. Each UpdateTaskList call replaces it, and
        /// the tick clears it.
        /// </summary>
        private CurrentActivity updateTaskListCurrent;
        /// <summary>
        /// Copy of the rows waiting for UpdateTaskList2; null when nothing is pending.
        /// </summary>
        private List<GanttActivityViewCustom> updateTaskList2Items;
        /// <summary>
        /// Read once in the constructor from the BetaEnabled basic setting; only row reordering in
        /// the grid depends on it.
        /// </summary>
        private bool isBetaEnabled;
        /// <summary>
        /// Width of the rich-text column saved when the briefing is hidden and restored when it is
        /// shown again; starts at one star.
        /// </summary>
        private GridLength oldValueForColRichText;
        /// <summary>
        /// Passed to TaskListFillData on each load; the constructor sets it to true, and after that
        /// it follows the active checkbox.
        /// </summary>
        private bool? showActive;
        /// <summary>
        /// Taken from the XAML resource JobSchedulingDomainContextDataSource; all task loading and
        /// saving goes through it.
        /// </summary>
        private JobSchedulingDomainContext domainContext;
        /// <summary>
        /// Static, so one holiday context is shared by every instance. Each constructor replaces
        /// it, and both the JobId callback and the background-range handler read whichever instance
        /// is current at the time.
        /// </summary>
        public static HolidayCalendarDomainContext holidayCalendarDomainContext;
        /// <summary>
        /// Despite its type and name, this holds the dependency line whose context menu is open;
        /// mi_Click and the lag editor change the Dependency behind it.
        /// </summary>
        private GanttDependencyLine selectedActivity;
        /// <summary>
        /// One-shot target for FillGantt: callers set it before a reload to reselect a task, and
        /// FillGantt clears it once it has been used.
        /// </summary>
        private int? FocusOnTaskId;
        /// <summary>
        /// Comes from the EMPTY_DEFAULT_SALARYRATE_PERHOUR basic setting; it decides whether portal
        /// users see the allocated hours column.
        /// </summary>
        public bool showHours;
        private GanttChartTimeScaleHeaderSettings _headerSettings;
        /// <summary>
        /// Set by the company lookup in OnLoadData: false when the current job's company has a
        /// CompPortals entry, true otherwise. For portal users, true blocks renaming and leaves the
        /// table menu empty.
        /// </summary>
        private bool test;
        
        /// <summary>
        /// Static and mirrored from the GanttShowBaseLine app setting by the ShowBaseLine property,
        /// so it holds the value last read or written by any instance.
        /// </summary>
        public static bool ShowBaseLineBars = false;
        /// <summary>
        /// A plain flag with no change callback; OnLoadData refuses to load while it is false.
        /// </summary>
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(SchedulingGanttTab), new PropertyMetadata(false));
        /// <summary>
        /// Changing the plan resets the bottom tabs' task. The view reloads at once when it is
        /// active; otherwise IsDirty records that a reload is owed.
        /// </summary>
        public static readonly DependencyProperty PlanIdProperty = DependencyProperty.Register("PlanId", typeof(int), typeof(SchedulingGanttTab), new PropertyMetadata(0, delegate(DependencyObject s2, DependencyPropertyChangedEventArgs e2)
        {
            SchedulingGanttTab schedulingGanttTab = s2 as SchedulingGanttTab;
            if (schedulingGanttTab == null)
            {
                return;
            }
            // Task id 0 clears the task shown in the bottom tabs, so they stop showing a task
            // picked under the previous plan.
            schedulingGanttTab.tabsScheduling.TaskId = 0;
            if (schedulingGanttTab.IsActive)
            {
                schedulingGanttTab.OnLoadData(true);
                return;
            }
            schedulingGanttTab.IsDirty = true;
        }));
        /// <summary>
        /// Changing the job reloads its holiday calendar and weekend type in one parallel batch,
        /// then rebuilds the chart's background ranges from them.
        /// </summary>
        public static readonly DependencyProperty JobIdProperty = DependencyProperty.Register("JobId", typeof(int), typeof(SchedulingGanttTab), new PropertyMetadata(0, delegate(DependencyObject s2, DependencyPropertyChangedEventArgs e2)
        {
            SchedulingGanttTab theClass = s2 as SchedulingGanttTab;
            if (theClass == null)
            {
                return;
            }
            if (e2.NewValue != e2.OldValue)
            {
                // Clearing first keeps the previous job's holidays out of the holiday query while
                // the new ones load.
                holidayCalendarDomainContext.HolidayCalendars.Clear();
                // Default used when the weekend-type call yields no operation; the
                // single-completion callback overwrites it with the server value.
                int weekendType = 1;
                BatchLoaderV2 batchLoaderV = new BatchLoaderV2(null);
                batchLoaderV.Add(holidayCalendarDomainContext.Load<HolidayCalendar>(holidayCalendarDomainContext.GetHolidayCalendarByJobIdQuery((int)e2.NewValue)), null);
                batchLoaderV.Add(holidayCalendarDomainContext.GetWeekendTypeByJobId((int)e2.NewValue), delegate(object ss, BatchLoaderV2SingleCompletedEventArgs ee)
                {
                    if (ee != null && ee.Operation != null)
                    {
                        weekendType = ((InvokeOperation<int>)ee.Operation).Value;
                    }
                });
                batchLoaderV.Completed += delegate
                {
                    // Runs after the batch completes, so the range handler captures the final
                    // weekendType. The three date converters taken from the resources are also
                    // given the gantt control here.
                    theClass.ganttControl.CustomChartBackgroundRanges = theClass.CreateCustomChartBackgroundRanges(weekendType);
                    ((EndTimeToEffortConverter)theClass.Resources["EndTimeToEffortConverter"]).Control = theClass.ganttControl;
                    ((AdjustedEndTimeConverter)theClass.Resources["endTimeConverter"]).Control = theClass.ganttControl;
                    ((AdjustedStartTimeConverter)theClass.Resources["startTimeConverter"]).Control = theClass.ganttControl;
                };
                batchLoaderV.Load(BatchLoaderV2.BatchLoaderMode.Parallel, null);
            }
        }));
        /// <summary>
        /// The default GUID string is created once, when the property is registered, so every
        /// instance that never sets Identifier shares that one value. Identifier is sent with
        /// TaskListFillData, GanttTaskQuery and both update calls.
        /// </summary>
        public static readonly DependencyProperty IdentifierProperty = DependencyProperty.Register("Identifier", typeof(string), typeof(SchedulingGanttTab), new PropertyMetadata(Guid.NewGuid().ToString()));
        
        //
        // Properties
        //
        public DateTime? ShowBaseLineFromDate {
            // Read from the GanttShowBaseLineFromDate app setting and passed to TaskListFillData;
            // ViewBaseLine_Click writes it after the user confirms a date.
            get {
                return SettingHelper.GetAppSetting<DateTime?>("GanttShowBaseLineFromDate");
            }
            set {
                SettingHelper.UpdateAppSetting<DateTime>("GanttShowBaseLineFromDate", value);
            }
        }
        public bool ShowBaseLine {
            get {
                // Reading also refreshes the static ShowBaseLineBars, which becomes false when the
                // setting is absent.
                bool b = SchedulingGanttTab.ShowBaseLineBars = (SettingHelper.GetAppSetting<bool?>("GanttShowBaseLine") ?? false);
                return b;
            }
            set {
                SettingHelper.UpdateAppSetting<bool>("GanttShowBaseLine", value);
                SchedulingGanttTab.ShowBaseLineBars = value;
                // Setting the template to null and then back is a real property change both times,
                // so the control applies the template again and the task bars redraw with the new
                // baseline flag.
                ControlTemplate taskBarBackgroundTemplate = this.ganttControl.TaskBarBackgroundTemplate;
                this.ganttControl.TaskBarBackgroundTemplate = null;
                this.ganttControl.TaskBarBackgroundTemplate = taskBarBackgroundTemplate;
            }
        }
        /// <summary>
        /// Each ShowHide property stores its flag, raises the change notification and keeps the
        /// matching menu item's check mark in step. Only ShowHideTable also changes the layout.
        /// </summary>
        public bool ShowHideResource {
            get {
                return this.showHideResource;
            }
            set {
                this.showHideResource = value;
                base.NotifyPropertyChanged("ShowHideResource");
                this.wbItemShowHideResource.IsChecked = value;
            }
        }
        public bool ShowHideBaseLine {
            get {
                return this.showHideBaseLine;
            }
            set {
                this.showHideBaseLine = value;
                base.NotifyPropertyChanged("ShowHideBaseLine");
                this.wbItemShowHideBaseLine.IsChecked = value;
            }
        }
        public bool ShowHideTaskLog {
            get {
                return this.showHideTaskLog;
            }
            set {
                this.showHideTaskLog = value;
                base.NotifyPropertyChanged("ShowHideTaskLog");
                this.wbItemShowHideTaskLog.IsChecked = value;
            }
        }
        public bool ShowUserTask {
            get {
                return this.showUserTask;
            }
            set {
                this.showUserTask = value;
                base.NotifyPropertyChanged("ShowUserTask");
                // Every change reloads, because TaskListFillData receives ShowUserTask.
                this.OnLoadData(true);
                this.cbShowUserTasks.IsChecked = new bool?(value);
            }
        }
        public PortalJobList01Result CurrentJob {
            get {
                return this.currentJob;
            }
            set {
                this.currentJob = value;
            }
        }
        public bool ShowHideTable {
            get {
                return this.showHideTable;
            }
            set {
                this.showHideTable = value;
                base.NotifyPropertyChanged("ShowHideTable");
                this.ShowHideTableEx(value);
                this.wbItemShowHideTable.IsChecked = value;
            }
        }
        
        /// <summary>
        /// Switches the top grid between table plus chart and chart only. When hidden, the table
        /// column gets zero star and the chart column 100 star, so the chart fills the whole width,
        /// and the splitter and chart grid lines go away together with the table.
        /// </summary>
        private void ShowHideTableEx(bool show)
        {
            if(show)
            {
                this.ganttControl.TopGridContainer.ColumnDefinitions[0].Width = new GridLength(598, GridUnitType.Auto);
                this.ganttControl.TopGridContainer.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Star);
                this.ganttControl.GanttSplitter.Visibility = Visibility.Visible;
                this.ganttControl.GanttChart.Margin = new Thickness(7, 0, 0, 0);
                this.ganttControl.GanttChart.IsGridVisible = true;
            }
            else
            {
                this.ganttControl.TopGridContainer.ColumnDefinitions[0].Width = new GridLength(0, GridUnitType.Star);
                this.ganttControl.TopGridContainer.ColumnDefinitions[1].Width = new GridLength(100, GridUnitType.Star);
                this.ganttControl.GanttSplitter.Visibility = Visibility.Collapsed;
                this.ganttControl.GanttChart.Margin = new Thickness(0);
                this.ganttControl.GanttChart.IsGridVisible = false;
            }
            
        }

        /// <summary>
        /// Raised after each debounced save completes, once the reload has been requested.
        /// </summary>
        public event EventHandler GanttUpdated;
        public bool? ShowActive {
            get {
                return this.showActive;
            }
            set {
                this.showActive = value;
                base.NotifyPropertyChanged("ShowActive");
            }
        }
        public bool IsVisible {
            get {
                return (bool)base.GetValue(SchedulingGanttTab.IsVisibleProperty);
            }
            set {
                base.SetValue(SchedulingGanttTab.IsVisibleProperty, value);
            }
        }
        public int PlanId {
            get {
                return (int)base.GetValue(SchedulingGanttTab.PlanIdProperty);
            }
            set {
                base.SetValue(SchedulingGanttTab.PlanIdProperty, value);
            }
        }
        public int JobId {
            get {
                return (int)base.GetValue(SchedulingGanttTab.JobIdProperty);
            }
            set {
                base.SetValue(SchedulingGanttTab.JobIdProperty, value);
            }
        }
        public string Identifier {
            get {
                return (string)base.GetValue(SchedulingGanttTab.IdentifierProperty);
            }
            set {
                base.SetValue(SchedulingGanttTab.IdentifierProperty, value);
            }
        }
        
        /// <summary>
        /// Gives every date one working period of 24 hours, starting at the date passed in. Despite
        /// the description text, the provider adds no breaks for weekends or holidays, so the
        /// schedule has no non-working time.
        /// </summary>
        public static WorkTimeSchedule CreateCustomScheduleWithNonWorkingHours()
        {
            WorkTimeScheduleProvider provider = delegate(DateTime date)
            {
                TimePeriodCollection timePeriodCollection2 = new TimePeriodCollection();
                timePeriodCollection2.Add(new TimePeriod(date, TimeSpan.FromHours(24.0)));
                return timePeriodCollection2;
            };
            return new WorkTimeSchedule("working hour is 0 AM to 24 PM and with companies holidays", provider);
        }
        /// <summary>
        /// Builds the band provider. On each request the handler walks the visible days and adds a
        /// range for weekend days and for days that have holiday entries. weekendType is captured
        /// at build time, so a new weekend type needs a new call, as the JobId callback makes.
        /// </summary>
        public CustomRangesInfos CreateCustomChartBackgroundRanges(int weekendType)
        {
            CustomRangesInfos customRangesInfos = new CustomRangesInfos();
            customRangesInfos.ProvideRepeatingCustomRanges += delegate(object sender, CustomRangeInformationEventArgs args)
            {
                // Views wider than 116 days get no bands at all, which bounds the day loop and the
                // XAML parsing below.
                TimeSpan timeSpan = args.ViewEndTime - args.ViewStartTime;
                if (timeSpan > TimeSpan.FromDays(116.0))
                {
                    return;
                }
                // Starting at midnight of the first visible day means a partly visible first day
                // still gets its band.
                DateTime start = args.ViewStartTime.Date;
                while (start < args.ViewEndTime)
                {
                    // Sunday always gets a weekend band; Saturday gets one only when weekendType
                    // is 1, because && binds tighter than ||.
                    if (weekendType == 1 && start.DayOfWeek == DayOfWeek.Saturday || start.DayOfWeek == DayOfWeek.Sunday)
                    {
                        // Each band runs from midnight to 23:59:59 of the same day. A day that is
                        // both a weekend day and a holiday gets two ranges.
                        args.CustomRanges.Add(new CustomRangeInfo(start.Date, start + new TimeSpan(23, 59, 59), base.Resources["weekend"] as DataTemplate));
                    }
                    // Only HolidayCalendars entries on this calendar date with DayTypeId 4 produce
                    // a holiday band. The query reads whatever the static context holds when the
                    // chart asks.
                    List<HolidayCalendar> list = (from x in SchedulingGanttTab.holidayCalendarDomainContext.HolidayCalendars
                                                  where x.DayOff.Date == start.Date && x.DayTypeId == 4
                                                  select x).ToList<HolidayCalendar>();
                    if (list.Any<HolidayCalendar>())
                    {
                        // Several entries on one day share a single band with their names joined;
                        // two entries named A and B give "A, B".
                        string text = string.Join(", ", (from x in list
                                                         select x.DayOffName));
                        // string.Format puts the escaped names into {0} and turns the doubled
                        // braces around Binding Width into single ones. A new template is parsed
                        // for every holiday day in view.
                        DataTemplate dataTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Load(string.Format(DataCellTemplate, EscapeXamlAttributeValue(text)));
                        args.CustomRanges.Add(new CustomRangeInfo(start.Date, start + new TimeSpan(23, 59, 59), dataTemplate));
                    }
                    start += TimeSpan.FromDays(1.0);
                }
            };
            return customRangesInfos;
        }
        /// <summary>
        /// Makes text usable inside a double-quoted XAML attribute. The five XML special characters
        /// become entities, so Tom &amp; Jerry becomes Tom &amp;amp; Jerry. A value starting with {
        /// gets a {} prefix, so {x} becomes {}{x} and is not read as a markup extension. Null and
        /// empty come back unchanged.
        /// </summary>
        private static string EscapeXamlAttributeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // The & replacement must come first; if it ran later it would turn the &lt; and other
            // entities just produced into &amp;lt; and similar.
            string escaped = value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
            return escaped.StartsWith("{", StringComparison.Ordinal) ? "{}" + escaped : escaped;
        }
        /// <summary>
        /// Sets up contexts, debounce timers, culture, permissions and handlers.
        /// InitializeComponent must run before anything that touches named elements such as
        /// ganttControl or tabsScheduling.
        /// </summary>
        public SchedulingGanttTab()
        {
            this.JobdomainContext = new JobBookDomainContext();
            this.oldValueForColRichText = new GridLength(1.0, GridUnitType.Star);
            this.InitializeComponent();
            
            updateTaskListTimer = new System.Windows.Threading.DispatcherTimer();
            // 50 ms: edits that arrive closer together than this are merged into a single server
            // call.
            updateTaskListTimer.Interval = new System.TimeSpan(0, 0, 0, 0, 50);
            updateTaskListTimer.Tick += new EventHandler(updateTaskListTimer_Tick);

            updateTaskList2Timer = new System.Windows.Threading.DispatcherTimer();
            updateTaskList2Timer.Interval = new System.TimeSpan(0, 0, 0, 0, 50);
            updateTaskList2Timer.Tick += new EventHandler(updateTaskList2Timer_Tick);

            // showHours must be set before PortalVisibility runs, because it reads showHours for
            // the allocated hours column.
            this.showHours = EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessage.EMPTY_DEFAULT_SALARYRATE_PERHOUR).ToBool();
            this.ShowActive = new bool?(true);
            this.PortalVisibility();
            this.ganttControl.SpecialLineInfos[0].LineBrush = new SolidColorBrush(Colors.Red);
            // The UI culture of this thread follows the account's interface culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(MainPage.Instance.CurrentAccount.InterfaceCultureName);
            
            // WeekStart is taken modulo 7 and cast to DayOfWeek, where Sunday is 0, so WeekStart 1
            // gives Monday and 7 gives Sunday.
            if(MainPage.Instance.CurrentCompany != null)
                Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek = (DayOfWeek)(MainPage.Instance.CurrentCompany.WeekStart%7);
            
            isBetaEnabled = (EnumMessageBasicSettingHelper.GetBasicSetting("BetaEnabled") == "1");
            ganttControl.CanUserReorderRows = isBetaEnabled;
            ganttControl.IsReadOnly = MainPage.Instance.CurrentAccount.UserAcountType != (int)UserAccountType.Admin && MainPage.Instance.CurrentAccount.UserAcountType != (int)UserAccountType.Consultant; // the administrator and the planner (the advanced user, UserAccountType.Consultant)
            // Replaces the shared static context, dropping the holidays that any other instance
            // had loaded.
            holidayCalendarDomainContext = new HolidayCalendarDomainContext();
            domainContext = (base.Resources["JobSchedulingDomainContextDataSource"] as JobSchedulingDomainContext);
            // Keeps base.IsBusy in step with the context, so saves and loads are held back while
            // it works.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            this.Loaded += delegate(object ss, RoutedEventArgs ee)
            {
                // Runs on Loaded, once the gantt's visual tree with its data grids exists to be
                // searched.
                DataGridTranslation.DoTranslation(UIExtension.FindVisualChildrenByType<DataGrid>(this.ganttControl));
            };
            this.tabsScheduling.taskResourceTab.OnUpdate += new EventHandler(taskResourceTab_OnUpdate);
            // Registered with handledEventsToo set to true, so the handler still sees clicks that
            // the gantt control has already handled.
            this.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(ganttControl_MouseLeftButtonDown), true);
            // KeyDown is routed to GanttTable_KeyUp. With handledEventsToo, the shortcuts still
            // work when a grid inside has already handled the key.
            this.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(GanttTable_KeyUp), true);
            InitCustomTimeScaleHeaders();
            Focus();
        }

        /// <summary>
        /// Four header rows, from years down to days, with auto-hiding on and at most two header
        /// rows visible. Months and weeks get custom texts.
        /// </summary>
        private void InitCustomTimeScaleHeaders()
        {
            TimeScaleHeaderDefinitions headers = new TimeScaleHeaderDefinitions();
            headers.Add(new TimeScaleHeaderDefinition() { Type = TimeScaleType.Years });
            headers.Add(new TimeScaleHeaderDefinition() { Type = TimeScaleType.Months });
            headers.Last().ProvideCustomHeaderText += MonthHeader_ProvideCustomHeaderText;
            headers.Add(new TimeScaleHeaderDefinition() { Type = TimeScaleType.Weeks });
            headers.Last().ProvideCustomHeaderText += WeeklyHeader_ProvideCustomHeaderText;
            headers.Add(new TimeScaleHeaderDefinition() { Type = TimeScaleType.Days });

            _headerSettings = new GanttChartTimeScaleHeaderSettings(headers);
            _headerSettings.AutoHidingTimeScaleHeaders = true;
            _headerSettings.MaximumTimeScaleHeadersCount = 2;
            _headerSettings.TimeScaleHeaders = headers;
            _headerSettings.TopHeaderMinWidth = 40;
            _headerSettings.BottomHeaderMaxWidth = 35;

            this.ganttControl.MinTimeUnitWidthForHeaderVisibility = 15;
            _headerSettings.BoundGantt = this.ganttControl;
        }
        /// <summary>
        /// Month headers use invariant abbreviations regardless of UI culture; month 3 of year Y
        /// shows as Mar Y.
        /// </summary>
        private void MonthHeader_ProvideCustomHeaderText(object sender, ProvideCustomHeaderTextEventArgs args)
        {
            args.Text = string.Concat(CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(args.DateTime.Month), " ", args.DateTime.Year);
        }

        /// <summary>
        /// Week headers show W followed by the week number from ISO8601WeekOfYear.GetWeekOfYear.
        /// The tooltip covers the seven days from the header's date, its start plus six days.
        /// </summary>
        private void WeeklyHeader_ProvideCustomHeaderText(object sender, ProvideCustomHeaderTextEventArgs args)
        {
            args.Text = "W " + ISO8601WeekOfYear.GetWeekOfYear(args.DateTime);
            args.TooltipText = args.DateTime.ToShortDateString() + " - " + (args.DateTime + TimeSpan.FromDays(6)).ToShortDateString();
        }
        /// <summary>
        /// Week number from the current culture's calendar, using the first-four-day rule and that
        /// culture's first day of week.
        /// </summary>
        private int GetWeekNumber(DateTime dt)
        {
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            int weekNum = ci.Calendar.GetWeekOfYear(dt, CalendarWeekRule.FirstFourDayWeek, ci.DateTimeFormat.FirstDayOfWeek);
            return weekNum;
        }

        /// <summary>
        /// Portal users lose the separator, the bottom-panel button, the scheduling tabs, the copy
        /// button and the progress status. Everyone else gets them visible and leaves here.
        /// </summary>
        private void PortalVisibility()
        {
            Visibility visibility = (MainPage.Instance.CurrentAccount.PortalUser ? Visibility.Collapsed : Visibility.Visible);
            this.btnseparator.Visibility = visibility;
            this.btn_ShowHideBottom.Visibility = visibility;
            this.GanttTabScheduling.Visibility = visibility;
            this.CopyTaskButton.Visibility = visibility;
            this.planProgressStatus.Visibility = visibility;
            if (!MainPage.Instance.CurrentAccount.PortalUser)
                return;
            // Used hours and sales price columns are hidden for portal users; allocated hours stay
            // visible only when showHours is true.
            this.UsedHoursTemplate.Visibility = Visibility.Collapsed;
            this.SalesPriceTemplate.Visibility = Visibility.Collapsed;
            this.AllocatedHrsTemplate.Visibility = (this.showHours ? Visibility.Visible : Visibility.Collapsed);
            
            // The server's answer decides whether the portal user may edit the briefing and see
            // its log button. An error or a missing answer leaves the rich text's current settings
            // unchanged.
            var request = this.JobdomainContext.HasAccess(2);
            request.Completed += delegate(object s2, EventArgs e2)
            {
                InvokeOperation<bool> invokeOperation = s2 as InvokeOperation<bool>;
                if(invokeOperation != null && !invokeOperation.HasError)
                {
                    this.wbRichText.ShowEditControls = invokeOperation.Value;
                    this.wbRichText.ShowLogButton = invokeOperation.Value;
                    this.wbRichText.IsReadOnly = !invokeOperation.Value;
                }
            };
        }
        /// <summary>
        /// Clicks that do not land on a task row or bar are left alone. Otherwise the event is
        /// marked handled, and a double-click in the first display column on a saved task (positive
        /// ID) opens the rename dialog.
        /// </summary>
        private void ganttControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // An OriginalSource that is not a FrameworkElement passes through to the handling
            // below.
            if (e.OriginalSource is FrameworkElement && !(((FrameworkElement)e.OriginalSource).DataContext is GanttActivityView))
            {
                return;
            }
            e.Handled = true;
            // The rename path needs the sender to be this control, which holds for the handler
            // added with AddHandler. The per-bar subscription from GanttChart_LoadingRow passes
            // the bar as sender, so that path only marks the click handled.
            if(this.ganttControl.SelectedActivity != null && sender is SchedulingGanttTab && this.ganttControl.SelectedActivity.ID > 0 && e.ClickCount == 2)
                    if(((SchedulingGanttTab)sender).ganttControl.GanttTable.CurrentColumn.DisplayIndex == 0)
                        this.ChangeTaskName(this.ganttControl.SelectedActivity);
        }

        /// <summary>
        /// Renames the part after the first hyphen and keeps the numbering prefix: for 3.2 - Pour
        /// slab the box shows Pour slab, and entering Pour deck saves 3.2 - Pour deck. The name
        /// must contain a hyphen, since the second split part is read. Portal users can rename only
        /// while test is false.
        /// </summary>
        private void ChangeTaskName(IActivity activity)
        {
            Regex  regex;
            if (!MainPage.Instance.CurrentAccount.PortalUser)
            {
                regex = new Regex("-");
                // A split count of 2 keeps any further hyphens inside the name part.
                var t = regex.Split(activity.ActivityName, 2);
                var msg = new WorkBookMessageInputBox("Task name:", t[1].Trim(), false, null);
                msg.Width = 500;
                msg.InputTextBox.TextWrapping = TextWrapping.Wrap;
                msg.Title = "Change task name";
                msg.Closed += delegate(object s, EventArgs e)
                {
                    if (msg.DialogResult.Value)
                    {
                        // SaveGantt sends the new name through the debounced single update.
                        activity.ActivityName = t[0].Trim() + " - " + msg.InputTextBox.Text.Trim();
                        this.SaveGantt(activity);
                    }

                };
                msg.Show();
            }
            else
            {
                Regex pRegex;
                if (!this.test)
                {
                    pRegex = new Regex("-");
                    var t = pRegex.Split(activity.ActivityName, 2);
                    var msg = new WorkBookMessageInputBox("Task name:", t[1].Trim(), false, null);
                    msg.Width = 500;
                    msg.InputTextBox.TextWrapping = TextWrapping.Wrap;
                    msg.Title = "Change task name";
                    msg.Closed += delegate (object s, EventArgs e)
                    {
                        if (msg.DialogResult.Value)
                        {
                            activity.ActivityName = t[0].Trim() + " - " + msg.InputTextBox.Text.Trim();
                            this.SaveGantt(activity);
                        }
                    };
                    msg.Show();
                }
            }
        }
        /// <summary>
        /// Assigned to the model in FillGantt. It refuses any new link with an end on a row with a
        /// negative ID; these are the same rows that cannot be edited or opened as a task card.
        /// </summary>
        public bool PredecessorCustomValidator(IActivity from, IActivity to, NewDependencyAddScenarioType addType)
        {
            if (from.ID < 0 || to.ID < 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Remembers the selected task, so FillGantt reselects it after the reload.
        /// </summary>
        private void taskResourceTab_OnUpdate(object sender, EventArgs e)
        {
            if (this.ganttControl.SelectedActivity != null)
            {
                this.FocusOnTaskId = new int?(this.ganttControl.SelectedActivity.ID);
            }
            this.OnLoadData(true);
        }
        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.IsBusy = this.domainContext.IsBusy();
        }
        /// <summary>
        /// Loads only when the view is visible, active and not busy; otherwise it marks the view
        /// dirty and leaves the load for later. The company lookup and the task list preparation
        /// run independently, so test may be set before or after FillGantt runs.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (!this.IsVisible || base.IsBusy || !base.IsActive)
            {
                base.IsDirty = true;
                return;
            }
            if(this.CurrentJob != null)
                this.JobdomainContext.Refresh(this.JobdomainContext.GetCompanyQuery()).Completed += delegate (object s2, EventArgs e2)
                {
                    // test becomes false only when the job's company appears in CompPortals.
                    if(this.JobdomainContext.CompPortals.Any(x => x.CompID == this.CurrentJob.CompId))
                    {
                        this.test= false;
                    }
                    else
                    {
                        this.test = true;
                    }
                };
            
            // A PlanId of 0 skips the server calls; the progress status still receives it below.
            if (this.PlanId != 0)
            {
                // The server first prepares the task list for this plan and identifier. Only when
                // that succeeds does FillGantt fetch the rows.
                this.domainContext.TaskListFillData(this.PlanId, this.Identifier, this.ShowActive, this.ShowBaseLineFromDate, this.ShowUserTask).Completed += delegate (object s2, EventArgs e2)
                {
                    InvokeOperation invokeOperation = s2 as InvokeOperation;

                    if (invokeOperation == null || invokeOperation.HasError)
                    {
                        // by selecting another job we make queries obsolete so we should mark errors as handled
                        if (invokeOperation != null)
                        {
                            invokeOperation.MarkErrorAsHandled();
                        }
                        return;
                    }

                    this.Dispatcher.BeginInvoke(() =>
                    {
                        this.FillGantt();
                    });
                };
            }
            this.planProgressStatus.PlanId = this.PlanId;
        }
        /// <summary>
        /// Reloads the prepared rows and rebinds the gantt, recomputes progress for top-level rows,
        /// reattaches the validator, handlers and popups, and then restores a selection.
        /// </summary>
        private void FillGantt()
        {
            // Clearing TaskLists first drops the rows of an earlier load from the context before
            // the new ones arrive.
            this.domainContext.TaskLists.Clear();
            this.domainContext.Load(this.domainContext.GanttTaskQuery(this.PlanId, this.Identifier)).Completed += delegate(object s3, EventArgs e3)
            {
                LoadOperation loadOperation = s3 as LoadOperation;
                if (loadOperation.HasError)
                {
                    loadOperation.MarkErrorAsHandled();
                    return;
                }
                // Resetting ItemsSource to null before assigning the new entities detaches the
                // control from the previous list.
                this.ganttControl.ItemsSource = null;
                this.ganttControl.ItemsSource = loadOperation.Entities;
                
                // Top-level rows (indent 0) get progress from hours. Allocated 0 gives 100,
                // negative used hours give 0, and otherwise progress is used divided by allocated
                // times 100. A null operand in that last branch yields null through lifted
                // arithmetic.
                loadOperation.Entities.OfType<TaskList>().Where(x => x.IndentLevel == 0).ForEach(delegate(TaskList item)
                {
                    if(item.AllocatedHrs == 0 && item.AllocatedHrs != null)
                    {
                        item.ProgressPercent = 100;
                    }
                    else if (item.UsedHours < 0 && item.UsedHours != null)
                    {
                        item.ProgressPercent = 0;
                    }
                    else
                    {
                        item.ProgressPercent = item.UsedHours / item.AllocatedHrs * 100;
                    }
                });
                this.ganttControl.UpdateLayout();

                // These are set on every load. The handler is removed before it is added, so
                // repeated loads never subscribe it twice.
                this.ganttControl.Model.NewDependencyValidator = new BaseGanttModel.NewDependencyValidatorDelegate(PredecessorCustomValidator);
                this.ganttControl.GanttChart.DependencyViews.CollectionChanged -= new NotifyCollectionChangedEventHandler(DependencyViews_CollectionChanged);
                this.ganttControl.GanttChart.DependencyViews.CollectionChanged += new NotifyCollectionChangedEventHandler(DependencyViews_CollectionChanged);

                // Fresh popups on each load; ganttControl_SelectionChanged writes the selected
                // task's name into the moving popup.
                Popup popup1 = new Popup();
                popup1.Child = new ResizeInfoPopup();

                this.ganttControl.GanttChart.ResizeInfoPopup = popup1;

                Popup popup = new Popup();
                popup.Child = new ResizeInfoPopup();
                this.ganttControl.GanttChart.MovingInfoPopup = popup;

                // A pending focus target wins over the default selection. If its row no longer
                // exists, nothing is selected, and the target is cleared either way.
                if (this.FocusOnTaskId != null)
                {
                    var activity = this.ganttControl.GanttTable.ItemsSource.Cast<GanttActivityView>().FirstOrDefault(x => x.Activity.ID == FocusOnTaskId);
                    if (activity != null)
                    {
                        this.ganttControl.SelectedActivity = activity.Activity;
                        // An ArgumentOutOfRangeException from ScrollIntoView is ignored, so the
                        // method still goes on to BringTaskIntoView and focus.
                        try
                        {
                            this.ganttControl.GanttTable.ScrollIntoView(activity, this.ganttControl.GanttTable.CurrentColumn);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }
                        this.ganttControl.BringTaskIntoView(activity);
                        this.ganttControl.GanttTable.Focus();
                    }
                    FocusOnTaskId = null;
                }
                else if (this.ganttControl.ItemsSource != null)
                {
                    // Without a target, the first row with an indent above 0 is selected; the ID
                    // comparison is true for every row.
                    var firstChild = this.ganttControl.GanttTable.ItemsSource.Cast<GanttActivityView>().FirstOrDefault(x => x.Activity.ID == x.Activity.ID && x.IndentLevel > 0);

                    if (firstChild != null)
                    {
                        this.ganttControl.SelectedActivity = firstChild.Activity;
                        try
                        {
                            this.ganttControl.GanttTable.ScrollIntoView(firstChild, this.ganttControl.GanttTable.CurrentColumn);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }
                        this.ganttControl.BringTaskIntoView(firstChild);
                        this.ganttControl.GanttTable.Focus();
                    }
                }
                
            };
        }
       
        /// <summary>
        /// Entry point for every edit. Given an activity, it snaps that activity's dates, widens
        /// the stored baseline and queues a single update. Given null, it snaps every row and
        /// queues one batch. A busy state or a missing context drops the save.
        /// </summary>
        private void SaveGantt(IActivity current = null)
        {
            
            if (base.IsBusy)
            {
                return;
            }
            if(this.domainContext == null)
            {
                return;
            }
            
            IActivity m = null;
            if (current == null)
            {
                List<GanttActivityViewCustom> list = new List<GanttActivityViewCustom>();
                if (this.ganttControl.GanttTable.ItemsSource == null)
                {
                    return;
                }

                foreach (var item in this.ganttControl.GanttTable.ItemsSource)
                {
                    GanttActivityView ganttActivityView = (GanttActivityView)item;
                    m = ganttActivityView.Activity;
                    // Dates are snapped to whole days. A start at 23:59 moves to the next
                    // midnight, other starts lose their time, and a non-milestone end moves to
                    // 23:59 of its own day. For example, a start at 23:59 on day 3 with an end at
                    // 10:00 on day 7 becomes 00:00 on day 4 and 23:59 on day 7.
                    if (m.StartTime.TimeOfDay == new TimeSpan(23, 59, 0))
                    {
                        m.PreferredStartTime = m.PreferredStartTime.Date.AddDays(1);
                        m.StartTime = m.StartTime.Date.AddDays(1);
                    }
                    m.PreferredStartTime = m.PreferredStartTime.Date;
                    m.StartTime = m.StartTime.Date;
                    if (!m.IsMilestone)
                    {
                        m.EndTime = m.EndTime.Date.AddDays(1).AddMinutes(-1);
                    }
                    // A single row that ends before it starts abandons the whole batch. Nothing is
                    // sent, though rows already processed keep their snapped dates.
                    if (m.EndTime < m.StartTime)
                    {
                        return;
                    }
                    string predecessorIndexString = m.PredecessorIndexString;
                    list.Add(new GanttActivityViewCustom
                    {
                        ActivityName = m.ActivityName,
                        EndTime = new DateTime?(m.EndTime),
                        StartTime = new DateTime?(m.StartTime),
                        Identifier = this.Identifier,
                        PredecessorIndexString = predecessorIndexString,
                        ID = new int?(m.ID)
                    });
                }
                // The batch goes to the debounce timer rather than straight to the server.
                this.UpdateTaskList2(list);
                return;
            }
            // Same snapping as in the batch path, applied to the single activity.
            if (current.StartTime.TimeOfDay == new TimeSpan(23, 59, 0))
            {
                current.PreferredStartTime = current.PreferredStartTime.Date.AddDays(1);
                current.StartTime = current.StartTime.Date.AddDays(1);
            }
            current.PreferredStartTime = current.PreferredStartTime.Date;
            current.StartTime = current.StartTime.Date;
            if (!current.IsMilestone)
            {
                current.EndTime = current.EndTime.Date.AddDays(1).AddMinutes(-1);
            }
            // An inverted range stops here, before the baseline or the server is touched.
            if (current.EndTime < current.StartTime)
            {
                return;
            }
            // The baseline is widened, never narrowed, to cover the TaskList entity's current
            // dates. An end after the baseline end moves that end, and a start before the baseline
            // start moves that start.
            TaskList taskList = this.domainContext.TaskLists.FirstOrDefault(x => x.ID == current.ID);
            if (taskList != null && taskList.EndDate > taskList.BaseLineEndDate)
            {
                taskList.BaseLineEndDate = new DateTime?(taskList.EndDate);
            }
            if (taskList != null && taskList.StartDate < taskList.BaseLineStartDate)
            {
                taskList.BaseLineStartDate = new DateTime?(taskList.StartDate);
            }
            this.UpdateTaskList(current);
            
        }

        /// <summary>
        /// Restarting the timer on every call means only the last activity within 50 ms is sent.
        /// ParentID is read from current.Parent, so the activity must have a parent.
        /// </summary>
        private void UpdateTaskList(IActivity current)
        {
            this.updateTaskListTimer.Stop();
            this.updateTaskListTimer.Start();
            this.updateTaskListCurrent = new CurrentActivity
            {
                ID = current.ID,
                ActivityName = current.ActivityName,
                StartTime = current.StartTime,
                EndTime = current.EndTime,
                PredecessorIndexString = current.PredecessorIndexString,
                ParentID = current.Parent.ID
            };
        }
        /// <summary>
        /// Takes and clears the pending activity before the call, so a new edit can queue while
        /// this one is in flight. IsBusy is set for the call and reset first thing on completion,
        /// because OnLoadData and SaveGantt do nothing while busy.
        /// </summary>
        private void updateTaskListTimer_Tick(object sender, EventArgs e)
        {
            CurrentActivity current = this.updateTaskListCurrent;
            this.updateTaskListCurrent = null;
            this.updateTaskListTimer.Stop();
            base.IsBusy = true;
            this.domainContext.UpdateTaskList(new int?(current.ID), this.Identifier, current.ActivityName, new DateTime?(current.StartTime), new DateTime?(current.EndTime), current.PredecessorIndexString, null, new int?(current.ParentID)).Completed += delegate(object s2, EventArgs e2)
            {
                base.IsBusy = false;
                // The updated task is reselected after the reload.
                FocusOnTaskId = current.ID;
                this.OnLoadData(true);
                if (this.GanttUpdated != null)
                {
                    this.GanttUpdated(this, new EventArgs());
                }
                // Sends a SetPageToDirty notification naming the resource allocation task page to
                // the current user's ID.
                SessionNotificationManager.SendToUser(MainPage.Instance.CurrentAccount.UserID, "SetPageToDirty", "JobBook.JobScheduling.TaskTab.WBResourceAllocationTask");
                // For employees, the resource tab is also reloaded directly.
                if (MainPage.Instance.CurrentAccount.Employee)
                {
                    this.tabsScheduling.taskResourceTab.LoadData();
                }
            };
        }
        /// <summary>
        /// Same debounce as UpdateTaskList, but for the batch. The list is copied, so later changes
        /// to the caller's list do not reach the pending save.
        /// </summary>
        private void UpdateTaskList2(List<GanttActivityViewCustom> list)
        {
            this.updateTaskList2Timer.Stop();
            this.updateTaskList2Timer.Start();
            this.updateTaskList2Items = list.ToList<GanttActivityViewCustom>();
        }
        /// <summary>
        /// Batch counterpart of updateTaskListTimer_Tick; it sets no focus target and sends no
        /// session notification.
        /// </summary>
        private void updateTaskList2Timer_Tick(object sender, EventArgs e)
        {
            List<GanttActivityViewCustom> list = this.updateTaskList2Items;
            this.updateTaskList2Items = null;
            this.updateTaskList2Timer.Stop();
            base.IsBusy = true;
            this.domainContext.UpdateTaskList2(list).Completed += delegate(object s3, EventArgs e3)
            {
                base.IsBusy = false;
                this.OnLoadData(true);
                if (this.GanttUpdated != null)
                {
                    this.GanttUpdated(this, new EventArgs());
                }
                if (MainPage.Instance.CurrentAccount.Employee)
                {
                    this.tabsScheduling.taskResourceTab.LoadData();
                }
            };
        }
        /// <summary>
        /// Moves the chart anchor to midnight of the earliest start date among the rows. An empty
        /// table leaves the view unchanged.
        /// </summary>
        private void OnFirstTask_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button == null)
            {
                return;
            }
            IEnumerable<IActivityView> items = this.ganttControl.GanttTable.ItemsSource.OfType<IActivityView>();
            if (items.Count<IActivityView>() == 0)
            {
                return;
            }
            DateTime startDateTime2 = items.Min((IActivityView p) => p.Activity.StartTime);
            DateTime anchorTime = this.ganttControl.GanttChart.AnchorTime;
            this.ganttControl.GanttChart.AnchorTime = new DateTime(startDateTime2.Year, startDateTime2.Month, startDateTime2.Day);
        }
        /// <summary>
        /// Anchors at the latest start date among the rows, not at the latest end.
        /// </summary>
        private void OnLastTask_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button == null)
            {
                return;
            }
            IEnumerable<IActivityView> items = this.ganttControl.GanttTable.ItemsSource.OfType<IActivityView>();
            if (items.Count<IActivityView>() == 0)
            {
                return;
            }
            DateTime startDateTime2 = items.Max((IActivityView p) => p.Activity.StartTime);
            DateTime anchorTime = this.ganttControl.GanttChart.AnchorTime;
            this.ganttControl.GanttChart.AnchorTime = new DateTime(startDateTime2.Year, startDateTime2.Month, startDateTime2.Day);
        }
        
        /// <summary>
        /// Prev and Next move the anchor by one calendar month. AddMonths clamps the day, so the
        /// 31st moves to the last day of a shorter month.
        /// </summary>
        private void OnPrev_Click(object sender, RoutedEventArgs e)
        {
            this.ganttControl.GanttChart.AnchorTime = this.ganttControl.GanttChart.AnchorTime.AddMonths(-1);
        }
        private void OnNext_Click(object sender, RoutedEventArgs e)
        {
            this.ganttControl.GanttChart.AnchorTime = this.ganttControl.GanttChart.AnchorTime.AddMonths(1);
        }
        /// <summary>
        /// Runs when the gantt template is applied. It sets the editing rules and the schedule,
        /// replaces the default table columns with this view's own, subscribes to grid and chart
        /// events, and finally shows the table.
        /// </summary>
        private void ganttControl_TemplateApplied(object sender, EventArgs e)
        {
            GanttControl ganttControl = sender as GanttControl;
            if (ganttControl == null)
            {
                return;
            }

            ganttControl.RoundTimeEditsTo = RoundToOptions.RoundToMinutes;
            ganttControl.WorkTimeSchedule = CreateCustomScheduleWithNonWorkingHours();
            ganttControl.NonWorkingTimeBackground = new SolidColorBrush(Color.FromArgb(255, 235, 235, 235));
           
            // Relies on the grid having at least eight default columns. Column 1 is kept as the
            // read-only name column, and the rest are dropped.
            DataGridColumn id = ganttControl.GanttTable.Columns[7];
            DataGridColumn text = ganttControl.GanttTable.Columns[1];
            DataGridColumn dataGridColumn = ganttControl.GanttTable.Columns[6];
            text.IsReadOnly = true;
            // Removing from the highest index down keeps each remaining index valid.
            ganttControl.GanttTable.Columns.RemoveAt(7);
            ganttControl.GanttTable.Columns.RemoveAt(6);
            ganttControl.GanttTable.Columns.RemoveAt(5);
            ganttControl.GanttTable.Columns.RemoveAt(4);
            ganttControl.GanttTable.Columns.RemoveAt(3);
            ganttControl.GanttTable.Columns.RemoveAt(2);
            ganttControl.GanttTable.Columns.RemoveAt(1);
            ganttControl.GanttTable.Columns.RemoveAt(0);
            ganttControl.TopGridContainer.ColumnDefinitions[0].Width=new GridLength(624, GridUnitType.Pixel);
            ganttControl.TopGridContainer.ColumnDefinitions[1].Width=new GridLength(1, GridUnitType.Star);
            // The name column returns at position 0, followed by six template columns from the
            // resources in this order: start, end, allocated hours, progress, used hours, sales
            // price.
            ganttControl.GanttTable.Columns.Insert(0, text);
            ganttControl.GanttTable.Columns.Insert(1, Resources["StartDateTemplate"] as DataGridTemplateColumn);
            ganttControl.GanttTable.Columns.Insert(2, Resources["EndDateTemplate"] as DataGridTemplateColumn);
            ganttControl.GanttTable.Columns.Insert(3, Resources["AllocatedHrsTemplate"] as DataGridTemplateColumn);
            ganttControl.GanttTable.Columns.Insert(4, Resources["ProgressPercentTemplate"] as DataGridTemplateColumn);
            ganttControl.GanttTable.Columns.Insert(5, Resources["UsedHoursTemplate"] as DataGridTemplateColumn);
            ganttControl.GanttTable.Columns.Insert(6, Resources["SalesPriceTemplate"] as DataGridTemplateColumn);
            // Fixed widths for name, start and end; the other columns keep whatever width they
            // already have.
            ganttControl.GanttTable.Columns[0].Width=new System.Windows.Controls.DataGridLength(228);
            ganttControl.GanttTable.Columns[1].Width=new System.Windows.Controls.DataGridLength(110);
            ganttControl.GanttTable.Columns[2].Width=new System.Windows.Controls.DataGridLength(110);

            ganttControl.GanttTable.BeginningEdit += new EventHandler<DataGridBeginningEditEventArgs>(GanttTable_BeginningEdit);
            ganttControl.GanttTable.CellEditEnded += new EventHandler<DataGridCellEditEndedEventArgs>(GanttTable_CellEditEnded);
            ganttControl.GanttChart.LoadingRow += new EventHandler<GanttChartRowEventArgs>(GanttChart_LoadingRow);
            ganttControl.BeforeContextMenu += new EventHandler<BeforeContextMenuEventArgs>(gantt_BeforeContextMenu);

            ganttControl.GanttTable.SelectedRowsDrag += new SelectedRowsDragEventHandler(GanttTable_SelectedRowsDrag);
            ganttControl.GanttTable.SelectedRowsDrop += new SelectedRowsDropEventHandler(GanttTable_SelectedRowsDrop);
            ganttControl.GanttTable.SelectedRowsDropped += new SelectedRowsDroppedEventHandler(GanttTable_SelectedRowsDropped);
            // Bar colours follow ProgressPercent through RGBToColourConverter, so the progress
            // recomputed in FillGantt shows in the bars.
            ganttControl.TaskColorsBinding = new System.Windows.Data.Binding("ProgressPercent")
            {
                Converter = new RGBToColourConverter()
            };
            // The binding has no path, so the tooltip converter receives the whole bound item.
            ganttControl.ToolTipContentBinding = new System.Windows.Data.Binding
            {
                Converter = new GanttTooltipConverter()
            };
            // The |= adds wheel zoom and keeps the zoom options already set.
            ganttControl.ZoomOptions |= ChartZoomOptions.ZoomOnScrollWheel;
            // Set last, so its layout replaces the column widths assigned above.
            this.ShowHideTable = true;
        }

        /// <summary>
        /// On the numeric keypad, Ctrl+Shift+Plus adds a phase, Ctrl+Plus adds a task and
        /// Ctrl+Minus deletes. Modifiers must match exactly, so Ctrl+Shift never falls into the
        /// Ctrl-only branch.
        /// </summary>
        private void GanttTable_KeyUp(object sender, KeyEventArgs e)
        {
            if(Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
            {
                if (e.Key == Key.Add)
                    this.AddNewPhase();
            }
            else if(Keyboard.Modifiers == ModifierKeys.Control)
            {
                if (e.Key == Key.Add)
                    this.AddNewTask(this.JobId, this.PlanId);
                if (e.Key == Key.Subtract)
                    this.DeleteSelectedTask();
            }
        }
        /// <summary>
        /// Creates the phase on the server after the name dialog, then opens the add-task dialog
        /// with the returned phase number, so the first task goes into the new phase.
        /// </summary>
        private void AddNewPhase()
        {
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Phase name", "", true, null);
            msg.Closed += delegate(object s1, EventArgs e1)
            {
                if (msg.DialogResult.GetValueOrDefault())
                {
                    TaskPh taskPh = new TaskPh
                    {
                        PhsName = msg.InputTextBox.Text,
                        PlanId = PlanId
                    };
                    this.domainContext.PhaseCreateNew(taskPh).Completed += delegate (object s2, EventArgs e2)
                    {
                        InvokeOperation<int> invokeOperation = s2 as InvokeOperation<int>;
                        this.AddNewTask(JobId, PlanId, new int?(invokeOperation.Value));
                    };
                }
            };
            msg.Show();
        }
        /// <summary>
        /// Rows with a negative ID cannot be edited in the table.
        /// </summary>
        private void GanttTable_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (this.ganttControl.SelectedActivity.ID < 0)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Parent rows cannot be dragged, and a drag with no selected row view is cancelled.
        /// </summary>
        private void GanttTable_SelectedRowsDrag(object sender, SelectedRowsDragEventArgs args)
        {
            IActivityView activityView = (sender as GanttTable).SelectedItem as IActivityView;
            if (activityView != null)
            {
                args.Cancel = activityView.IsParent;
                return;
            }
            args.Cancel = true;
        }
        /// <summary>
        /// Nothing may be dropped at index 0, so the first row stays first.
        /// </summary>
        private void GanttTable_SelectedRowsDrop(object sender, SelectedRowsDropEventArgs args)
        {
            args.Cancel = (args.DestinationIndex == 0);
        }
        /// <summary>
        /// Moves the dropped task's number under its new parent and saves it. Dragging 3.2 - Pour
        /// slab below parent 5 - Foundation gives 5.2 - Pour slab. Names whose number has no dot,
        /// or that have no hyphen, keep their text but are still saved, which sends the activity's
        /// current parent.
        /// </summary>
        private void GanttTable_SelectedRowsDropped(object sender, SelectedRowsDroppedEventArgs args)
        {
            if (args.DroppedItems.Count == 0)
            {
                return;
            }
            IActivityView activityView = args.DroppedItems[0] as IActivityView;
            if (activityView == null)
            {
                return;
            }
            IActivity destinationParentValue;
            if (activityView.Parent == null)
            {
                return;
            }
            else if ((destinationParentValue = ((GanttActivityView)activityView.Parent).Activity) == null)
            {
                return;
            }
            Regex regex = new Regex("-");
            string[] arr = regex.Split(activityView.Activity.ActivityName, 2);
            string[] arr2 = arr[0].Split('.');
            string[] arr3 = regex.Split(destinationParentValue.ActivityName, 2);
            if (arr2.Count<string>() > 1 && arr.Count<string>() > 1)
            {
                // TrimStart with an empty array trims leading white space.
                string changedCustomerName = string.Format("{0}.{1} - {2}", arr3[0].Trim(), arr2[1].Trim(), arr[1].TrimStart(new char[0]));
                activityView.Activity.ActivityName = changedCustomerName;
            }
            this.SaveGantt(activityView.Activity);
        }
        /// <summary>
        /// Each bar gets the same click handler as the table, so a click on a bar is also marked
        /// handled.
        /// </summary>
        private void GanttChart_LoadingRow(object sender, GanttChartRowEventArgs e)
        {
            (e.Row as GanttTaskItemBar).Self.MouseLeftButtonDown += new MouseButtonEventHandler(ganttControl_MouseLeftButtonDown);
        }
        /// <summary>
        /// A single added or removed link saves its end activity. Any other change passes null,
        /// which makes SaveGantt save every row.
        /// </summary>
        private void DependencyViews_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IActivity endActivityValue = null;
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null && e.NewItems.Count == 1)
            {
                endActivityValue = ((GanttDependencyView)e.NewItems[0]).EndActivity;
            }
            if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems != null && e.OldItems.Count == 1)
            {
                endActivityValue = ((GanttDependencyView)e.OldItems[0]).EndActivity;
            }
            this.SaveGantt(endActivityValue);
        }
        /// <summary>
        /// Shapes three menus: a link menu with dependency types and a lag editor, no menu on task
        /// bars, and a rebuilt table menu that depends on the account type and test.
        /// </summary>
        private void gantt_BeforeContextMenu(object sender, BeforeContextMenuEventArgs e)
        {
            if (e.ContextMenuType == ContextMenuType.TaskLinkContextMenu)
            {
                this.selectedActivity = (e.Context as GanttDependencyLine);
                // Removing from the end backwards keeps only the first built-in item.
                int count = e.ContextMenu.Items.Count;
                if (count > 1)
                {
                    for (int i = count - 1; i > 0; i--)
                    {
                        e.ContextMenu.Items.RemoveAt(i);
                    }
                }
                e.ContextMenu.Items.Add(new System.Windows.Controls.Separator());

                // One item per dependency type description of the WbPlanTask module; each keeps
                // its EnumDescr in Tag for mi_Click.
                List<EnumDescr> enumDescr = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageModuleInfo.WbPlanTask);
                foreach (var item in enumDescr)
                {
                    MenuItem menuItem = new MenuItem();
                    menuItem.Header = item.EnumDescr1;
                    menuItem.Tag = item;
                    menuItem.DataContext = e.Context;
                    menuItem.Click += new RoutedEventHandler(mi_Click);
                    e.ContextMenu.Items.Add(menuItem);
                }
                e.ContextMenu.Items.Add(new System.Windows.Controls.Separator());
                Grid grid = new Grid();
                grid.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = new GridLength(1.0, GridUnitType.Auto)
                });
                grid.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = new GridLength(1.0, GridUnitType.Star)
                });
                grid.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = new GridLength(1.0, GridUnitType.Auto)
                });
                // Lag is edited in whole days and may be negative. The box starts with the day
                // part of the link's current lag.
                WBNumericBox tbxLag = new WBNumericBox();
                tbxLag.AllowNegativeNumbers = true;
                tbxLag.Height = 20;
                tbxLag.FontSize = 9;
                tbxLag.Text = (((Dependency)(this.selectedActivity.DependencyView).DataSource).Lag.Days).ToString();
                // Enter and the Ok button do the same thing: an integer n sets the lag to n days
                // and closes the menu, so -2 gives a lag of minus two days. Text that is not an
                // integer leaves both the lag and the menu as they are.
                tbxLag.KeyDown += delegate(object ss, KeyEventArgs ee)
                {
                    if (ee.Key == Key.Enter)
                    {
                        int lagNumber = 0;
                        if (int.TryParse(tbxLag.Text, out lagNumber))
                        {
                            TimeSpan t = new TimeSpan(lagNumber, 0, 0, 0);
                            ((Dependency)(this.selectedActivity.DependencyView).DataSource).Lag = t;
                            e.ContextMenu.IsOpen = false;
                        }
                    }
                };
                TextBlock tb = new TextBlock();
                tb.Margin = new Thickness(0, 0, 5, 0);
                tb.Text = "Lag:";
                tb.VerticalAlignment = VerticalAlignment.Center;
                Button button = new Button();
                button.Margin = new Thickness(5, 0, 0, 0);
                button.Content = "Ok";
                button.Click += delegate(object s2, RoutedEventArgs e2)
                {
                    int lagNumber = 0;
                    if (int.TryParse(tbxLag.Text, out lagNumber))
                    {
                        TimeSpan t = new TimeSpan(lagNumber, 0, 0, 0);
                        ((Dependency)(this.selectedActivity.DependencyView).DataSource).Lag = t;
                        e.ContextMenu.IsOpen = false;
                    }
                };
                // The label has no column set, so it stays in column 0, left of the box and the
                // button.
                grid.Children.Add(tbxLag);
                grid.Children.Add(tb);
                grid.Children.Add(button);
                System.Windows.Controls.Grid.SetColumn(tbxLag, 1);
                System.Windows.Controls.Grid.SetColumn(button, 2);
                e.ContextMenu.Items.Add(grid);

                e.Cancel = false;
                return;
            }
            if (e.ContextMenuType == ContextMenuType.TaskBarContextMenu)
            {
                // Task bars get no context menu.
                e.Cancel = true;
                return;
            }
            if (e.ContextMenuType == ContextMenuType.TableContextMenu)
            {
                // The table menu is rebuilt from scratch each time it opens.
                e.ContextMenu.Items.Clear();
                if (!MainPage.Instance.CurrentAccount.PortalUser)
                {
                    MenuItem menuItem = new MenuItem();
                    menuItem.Header = "Add phase";
                    menuItem.Click += new RoutedEventHandler(this.tableRowMenuItem_Click);
                    menuItem.Tag = "addPhase";
                    menuItem.Icon = GUI.GetImage("Task_new.png");
                    e.ContextMenu.Items.Add(menuItem);
                    MenuItem menuItem2 = new MenuItem();
                    menuItem2.Header = "Add task";
                    menuItem2.Click += new RoutedEventHandler(this.tableRowMenuItem_Click);
                    menuItem2.Tag = "addTask";
                    menuItem2.Icon = GUI.GetImage("Task_new.png");
                    e.ContextMenu.Items.Add(menuItem2);
                    MenuItem menuItem3 = new MenuItem();
                    menuItem3.Header = "Open task card";
                    menuItem3.Click += new RoutedEventHandler(this.tableRowMenuItem_Click);
                    menuItem3.Tag = "openTaskCard";
                    menuItem3.Icon = GUI.GetImage("Properties2_16.png");
                    // Open task card is disabled when nothing is selected or the ID is negative,
                    // matching the check in OpenTaskCard_Click.
                    if ((this.ganttControl.SelectedActivity == null || this.ganttControl.SelectedActivity.ID < 0))
                    {
                        menuItem3.IsEnabled = false;
                    }
                    e.ContextMenu.Items.Add(menuItem3);
                }
                else
                {
                    // Portal users get add task and open task card only while test is false;
                    // otherwise the menu stays empty.
                    if (!this.test)
                    {
                        MenuItem menuItem3 = new MenuItem();
                        menuItem3.Header = "Add task";
                        menuItem3.Click += new RoutedEventHandler(this.tableRowMenuItem_Click);
                        menuItem3.Tag = "addTask";
                        menuItem3.Icon = GUI.GetImage("Task_new.png");
                        e.ContextMenu.Items.Add(menuItem3);
                        MenuItem menuItem4 = new MenuItem();
                        menuItem4.Header = "Open task card";
                        menuItem4.Click += new RoutedEventHandler(this.tableRowMenuItem_Click);
                        menuItem4.Tag = "openTaskCard";
                        menuItem4.Icon = GUI.GetImage("Properties2_16.png");
                        if ((this.ganttControl.SelectedActivity == null || this.ganttControl.SelectedActivity.ID < 0))
                        {
                            menuItem4.IsEnabled = false;
                        }
                        e.ContextMenu.Items.Add(menuItem4);
                    }
                }
            }
        }
        /// <summary>
        /// Dispatches table menu items on the Tag string set in gantt_BeforeContextMenu.
        /// </summary>
        private void tableRowMenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            string text;
            switch (text = menuItem.Tag.ToString())
            {
                case "addPhase":
                    this.AddNewPhase();
                    break;
                case "addTask":
                    this.AddNewTask(this.JobId, this.PlanId);
                    return;
                case "openTaskCard":
                    {
                        // Reuses one task card window, creating it on first use.
                        if (this.taskControl == null)
                        {
                            this.taskControl = new WBTaskControlChildWindow();
                        }
                        int taskId = this.ganttControl.SelectedActivity.ID;
                        this.taskControl.TaskId = new int?(taskId);
                        this.taskControl.Show(false);
                        return;
                    }
                default:
                    return;
            }
        }
        
        /// <summary>
        /// EnumVal is one higher than the DependencyType value it sets, so EnumVal 1 selects the
        /// member with value 0.
        /// </summary>
        private void mi_Click(object sender, RoutedEventArgs e)
        {
            EnumDescr enumDescr = (sender as MenuItem).Tag as EnumDescr;
            ((Dependency)this.selectedActivity.DependencyView.DataSource).Type = (DependencyType)(enumDescr.EnumVal-1);
        }
        /// <summary>
        /// A finished cell edit saves the selected activity, or every row when nothing is selected.
        /// </summary>
        private void GanttTable_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.ganttControl.SelectedActivity != null)
            {
                this.SaveGantt(this.ganttControl.SelectedActivity);
                return;
            }
            this.SaveGantt(null);
        }
        /// <summary>
        /// Hooks the start-time adjustment onto the changed activity, then saves that activity.
        /// </summary>
        private void ganttControl_ActivityTimeChanged(object sender, ActivityTimeChangedEventArgs e)
        {
            e.Activity.AdjustStartTimeForConstraints += new AdjustStartTimeForConstraintsEventHandler(this.Activity_AdjustStartTimeForConstraints);
            this.SaveGantt(e.Activity);

        }
        /// <summary>
        /// Same 23:59 rule as SaveGantt: a constrained start at 23:59 moves to the next midnight.
        /// </summary>
        private void Activity_AdjustStartTimeForConstraints(object sender, AdjustStartTimeEventArgs args)
        {
            DateTime startTime = args.StartTime;
            if (startTime.TimeOfDay == new TimeSpan(23, 59, 0))
            {
                args.StartTime = args.StartTime.Date.AddDays(1);
            }
        }
        /// <summary>
        /// Selection drives the rest of the view: optional auto-scroll, the moving popup's task
        /// name, the bottom tabs and the briefing text all follow the selected task.
        /// </summary>
        private void ganttControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            IActivityView activityView = (IActivityView)this.ganttControl.GanttTable.SelectedItem;
            if (activityView != null)
            {
                bool? isChecked = this.cbAutoScroll.IsChecked;
                // Scrolls only when the auto-scroll box is checked; unchecked or indeterminate
                // leaves the chart where it is.
                if (isChecked.GetValueOrDefault() && isChecked != null)
                {
                    this.ganttControl.BringTaskIntoView(activityView);
                }
                if (this.ganttControl.GanttChart.MovingInfoPopup.Child is ResizeInfoPopup)
                {
                    (this.ganttControl.GanttChart.MovingInfoPopup.Child as ResizeInfoPopup).TaskName = activityView.Activity.ActivityName;
                }
                this.tabsScheduling.TaskId = activityView.Activity.ID;
                
                this.wbRichText.RefId = new int?(activityView.Activity.ID);
            }
        }
        private void Export_Click(object sender, RoutedEventArgs e)
        {
            this.ganttControl.SaveToXMLFile();
        }
        private void AddNewTask_Click(object sender, RoutedEventArgs e)
        {
            this.AddNewTask(this.JobId, this.PlanId);
        }
        /// <summary>
        /// Opens the task dialog with a phase and a start date filled in, then adds the task on the
        /// server and reloads with focus on the new task.
        /// </summary>
        private void AddNewTask(int jobId, int planId, int? phsNo = null)
        {
            IActivityView activityView = (IActivityView)this.ganttControl.GanttTable.SelectedItem;

            int? phsId = null;
            if (activityView != null)
            {
                // The phase comes from the row's parent, or from the row itself at indent 0. That
                // name must start with an integer before the first hyphen, so 4 - Design gives
                // phase 4.
                var parent = activityView.IndentLevel > 0 ? (IActivityView)((GanttActivityView)activityView).Parent : activityView;
                phsId = int.Parse(parent.Activity.ActivityName.Split('-')[0].Trim());
            }
            TaskSchedulingDlg dlg = new TaskSchedulingDlg();
            dlg.PlanId = planId;
            if (phsId != null)
            {
                dlg.NewPhaseId = phsId.Value;
            }
            // An explicit phase number, as AddNewPhase passes, overrides the one taken from the
            // selection.
            if (phsNo != null)
            {
                dlg.NewPhaseId = phsNo.Value;
            }
            var item = new JobPlanTask();
            item.StartDate = System.Extensions.ToUtcKind(DateTime.Now.Date);
            // The new task starts the day after the selected task ends, never before today, and
            // ends one day later. With the selection ending on day 10 and today being day 5, it
            // runs from day 11 to 12; with the selection ending on day 1, it starts today.
            if (activityView != null)
            {
                item.StartDate = System.Extensions.ToUtcKind(activityView.Activity.EndTime.Date.AddDays(1));
            }
            if (item.StartDate.Date < DateTime.Now.Date)
            {
                item.StartDate = System.Extensions.ToUtcKind(DateTime.Now.Date);
            }
            item.EndDate = System.Extensions.ToUtcKind(item.StartDate.Date.AddDays(1));
            dlg.DataContext = item;
            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                if (dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult != null)
                {
                    // Fields that are not on the dialog: the resource is copied into NewResId, the
                    // job comes from the argument, and the priority is fixed at 2.
                    item.NewResId = item.ResId;
                    item.JobId = jobId;
                    item.TaskName = dlg.txtTaskName.Text;
                    item.PlanId = dlg.PlanId;
                    item.PhaseId = dlg.PhaseId;
                    item.PriorityId = 2;
                    this.domainContext.PlanTaskAddForPortal(item).Completed += delegate (object s3, EventArgs e3)
                    {
                        InvokeOperation<int> invokeOperation = s3 as InvokeOperation<int>;
                        if (!invokeOperation.HasError)
                        {
                            // Focuses the new task after the reload; on error nothing happens.
                            FocusOnTaskId = invokeOperation.Value;
                            this.OnLoadData(true);
                        }
                    };
                }

            };
            dlg.Show();
        }
        private void Check_ShowActive(object sender, RoutedEventArgs e)
        {
            this.ShowActive = new bool?((bool)this.checkActive.IsChecked);
            this.OnLoadData(true);
        }

        /// <summary>
        /// Duplicates the selected task after the user picks a copy type, then reloads with focus
        /// on the copy. A server error is shown in a message box.
        /// </summary>
        private void OnCopyTask_Click(object sender, RoutedEventArgs e)
        {
            var task = this.ganttControl.GanttTable.SelectedItem as IActivityView;
            if(task == null)
            {
                return;
            }
            Button button = sender as Button;
            if (button == null || base.IsBusy)
            {
                return;
            }
            // The context is captured in a local, so the callbacks use the same instance that was
            // checked.
            JobSchedulingDomainContext domainContext = this.domainContext;
            if (domainContext == null)
            {
                return;
            }
            EnumSelectWindow enumSelectWindow = new EnumSelectWindow(EnumMessage.EMPTY_COPYTYPE, EnumMessageBasicSettingHelper.GetMessage(EnumMessage.WBCONTROLCONTENT_COPYTASK_MESSAGE), EnumMessageBasicSettingHelper.GetMessage(EnumMessage.WBCONTROLCONTENT_COPYTASK));
            enumSelectWindow.Closed += delegate(object ss, EventArgs ee)
            {
                if (enumSelectWindow.DialogResult.GetValueOrDefault(false))
                {
                    domainContext.PlanTaskDublicate(task.Activity.ID, enumSelectWindow.SelectedEnumValue).Completed += delegate(object s2, EventArgs e2)
                    {
                        InvokeOperation<int> invokeOperation = s2 as InvokeOperation<int>;
                        if (invokeOperation.HasError)
                        {
                            WorkBookMessageInputBox.Show(invokeOperation.Error.Message, Strings.IDS_ERRORWINDOW_WBCHILDWINDOW_ERROR, MessageBoxButtons.YesNo, MessageBoxType.Error, null);
                            return;
                        }

                        FocusOnTaskId = invokeOperation.Value;
                        this.OnLoadData(true);
                    };
                }
            };
            enumSelectWindow.Show();
        }
        /// <summary>
        /// The delete button stays disabled while a delete runs, and every exit path of
        /// DeleteSelectedTask enables it again.
        /// </summary>
        private void DeleteSelectedTask_Click(object sender, RoutedEventArgs e)
        {
            if (base.IsBusy)
            {
                return;
            }
            this.deleteTaskBtn.IsEnabled = false;
            this.DeleteSelectedTask();
        }
        private void DeleteSelectedTask()
        {
            IActivityView activityView = this.ganttControl.GanttTable.SelectedItem as IActivityView;
            if (activityView == null)
            {
                this.deleteTaskBtn.IsEnabled = true;
                return;
            }
            // Rows deeper than indent 1 delete their parent instead, so a level-2 row removes the
            // level-1 row above it. Level 0 and 1 rows delete themselves.
            activityView = ((activityView.IndentLevel > 1) ? (IActivityView)((GanttActivityView)activityView).Parent : activityView);
            // Matches TaskList.TaskId, not ID, against the activity; more than one match makes
            // SingleOrDefault throw.
            TaskList taskList = this.domainContext.TaskLists.SingleOrDefault((TaskList x) => x.TaskId == activityView.Activity.ID);
            if (taskList == null)
            {
                this.deleteTaskBtn.IsEnabled = true;
                return;
            }
            this.domainContext.TaskLists.Remove(taskList);
            // The removal is only local until SubmitChanges succeeds. After success, the selection
            // moves one row up, and the view reloads with focus on the row that was selected when
            // the call completed.
            this.domainContext.SubmitChanges().Completed += delegate(object ss, EventArgs ee)
            {
                if (!((OperationBase)ss).HasError)
                {
                    activityView = (IActivityView)this.ganttControl.GanttTable.SelectedItem;
                    if (activityView != null)
                    {
                        this.ganttControl.GanttTable.SelectedIndex = ((activityView.DisplayIndex > -1) ? (activityView.DisplayIndex - 1) : -1);
                        FocusOnTaskId = activityView.Activity.ID;
                    }
                    this.OnLoadData(true);
                }
                this.deleteTaskBtn.IsEnabled = true;
            };
        }
        /// <summary>
        /// Toggles the briefing and its splitter together. The column width is saved when the
        /// briefing is hidden and restored when it is shown, since Auto lets the emptied column
        /// shrink.
        /// </summary>
        private void ShowBriefing_Click(object sender, RoutedEventArgs e)
        {
            this.gridSplitterVertical.Visibility = ((this.gridSplitterVertical.Visibility == Visibility.Visible) ? Visibility.Collapsed : Visibility.Visible);
            this.wbRichText.Visibility = ((this.wbRichText.Visibility == Visibility.Visible) ? Visibility.Collapsed : Visibility.Visible);
            this.wbRichTextBorder.Visibility = ((this.wbRichTextBorder.Visibility == Visibility.Visible) ? Visibility.Collapsed : Visibility.Visible);

            if (this.gridSplitterVertical.Visibility == Visibility.Collapsed)
            {
                this.oldValueForColRichText = this.colRichText.Width;
                this.colRichText.Width = new GridLength(1.0, GridUnitType.Auto);
            }
            else
            {
                this.colRichText.Width = this.oldValueForColRichText;
            }
        }
        /// <summary>
        /// Hiding the tabs makes their row Auto, so the main row takes the space; showing them
        /// gives both rows one star.
        /// </summary>
        private void ShowHideBottom_Click(object sender, RoutedEventArgs e)
        {
            if (this.tabsScheduling.Visibility == Visibility.Visible)
            {
                this.tabsScheduling.Visibility = Visibility.Collapsed;
                this.gridSplitter.Visibility = Visibility.Collapsed;
                this.rowBooking.Height = new GridLength(1.0, GridUnitType.Auto);
                this.rowMain.Height = new GridLength(1.0, GridUnitType.Star);
                return;
            }
            this.tabsScheduling.Visibility = Visibility.Visible;
            this.gridSplitter.Visibility = Visibility.Visible;
            this.rowBooking.Height = new GridLength(1.0, GridUnitType.Star);
            this.rowMain.Height = new GridLength(1.0, GridUnitType.Star);
        }
        private void AddNewPhase_Click(object sender, RoutedEventArgs e)
        {
            this.AddNewPhase();
        }
        /// <summary>
        /// Opens the button's attached context menu on a normal click; the button must have one.
        /// </summary>
        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            Button fe = (Button)sender;
            ContextMenuService.GetContextMenu(fe).IsOpen = true;
        }
        /// <summary>
        /// Toggles the resource flag and the bottom panel in one step, so both flip together.
        /// </summary>
        private void ViewResourceSettings_Click(object sender, RoutedEventArgs e)
        {
            this.ShowHideResource = !this.ShowHideResource;
            this.ShowHideBottom_Click(null, null);
        }
        /// <summary>
        /// Toggles the baseline flag and asks for the baseline start date. Only a confirmed date is
        /// stored and triggers a reload, and cancelling keeps the toggled flag.
        /// </summary>
        private void ViewBaseLine_Click(object sender, RoutedEventArgs e)
        {
            this.ShowHideBaseLine = !this.ShowHideBaseLine;
            DatePickerDialog dlg = new DatePickerDialog();
            dlg.Date = this.ShowBaseLineFromDate;
            dlg.Description = "Select a date";
            dlg.Closed += delegate(object s1, EventArgs e1)
            {
                if (dlg.DialogResult.Value)
                {
                    this.ShowBaseLineFromDate = dlg.Date;
                    this.OnLoadData(true);
                }
            };
            dlg.Show();
        }
        /// <summary>
        /// Zooms in by one step; btnZoomOut_Click zooms out by one step.
        /// </summary>
        private void btnZoomIn_Click(object sender, RoutedEventArgs e)
        {
            this.ganttControl.ZoomBySteps(1);
        }
        private void btnZoomOut_Click(object sender, RoutedEventArgs e)
        {
            this.ganttControl.ZoomBySteps(-1);
        }
        /// <summary>
        /// Opens the log for the selected saved task; with no selection or a negative ID the click
        /// is ignored.
        /// </summary>
        private void ViewTaskLog_Click(object sender, RoutedEventArgs e)
        {
            if (this.ganttControl.SelectedActivity == null || this.ganttControl.SelectedActivity.ID < 0)
            {
                return;
            }
            this.ShowHideTaskLog = !this.ShowHideTaskLog;

            TaskViewLogDlg taskViewLogDlg = new TaskViewLogDlg();
            taskViewLogDlg.TaskId = new int?(this.ganttControl.SelectedActivity.ID);
            
            if (taskViewLogDlg.TaskId != null)
            {
                taskViewLogDlg.Show(false);
            }
            taskViewLogDlg.Show(false);
        }
        private void ShowHideTable_Click(object sender, RoutedEventArgs e)
        {
            this.ShowHideTable = !this.ShowHideTable;
        }
        /// <summary>
        /// Opens the shared task card for the selected task. A negative ID throws a
        /// WorkBookMessageException asking the user to select a task.
        /// </summary>
        private void OpenTaskCard_Click(object sender, RoutedEventArgs e)
        {
            if (this.taskControl == null)
            {
                this.taskControl = new WBTaskControlChildWindow();
            }
            if (this.ganttControl.SelectedActivity == null)
                return;
            int id = this.ganttControl.SelectedActivity.ID;
            if (id < 0)
            {
                throw new WorkBookMessageException("Please select a task");
            }
            this.taskControl.TaskId = new int?(id);
            this.taskControl.Show(false);
        }
    }
}

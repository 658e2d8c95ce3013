/*
 * Shows and edits resource allocations for one task in two switchable grids: resourceGrid lists
 * the task's resource rows, and grdMain is a manual view with one row per resource and one column
 * per day. Changing JobId, or changing TaskId to a new non-null value, restarts a 50 ms timer
 * whose tick calls OnLoadData. OnLoadData either refreshes the resource rows and progress-status
 * lookups, or loads the day bookings and hands them to SetupData. SetupData pivots the bookings
 * into TaskResourceDayBookingProxy rows, and SetupColumns rebuilds grdMain's day columns for a
 * window of at most MaxResourceCount days starting at SkipResourceCount. Edits in either grid are
 * submitted through the one shared JobSchedulingDomainContext, and a failed submit rejects every
 * pending change. Refresh switches between the two views, saves the choice as an app setting and
 * reloads.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Input;
using Infrastructure.View;
using WorkBook.Client.Common;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Home.SimpleTaskView;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.Home.SimpleTaskView;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.Server.Services.TaskControl;
using Task = WorkBook.Server.Services.TaskControl.Task;
// using WorkBook.Server.Services.DataBook.Setup; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using System.Windows.Threading;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Controls
{
    public partial class WBResourceAllocationTask : BaseUserControlView
    {
        /// <summary>
        /// Each change of JobId stops and restarts loadTimer, so a burst of property changes
        /// produces a single load once 50 ms pass without another change.
        /// </summary>
        public static readonly DependencyProperty JobIdProperty = DependencyProperty.Register("JobId", typeof(int), typeof(WBResourceAllocationTask),
            new PropertyMetadata(0, (s, e) =>
            {
                if (!((s as WBResourceAllocationTask) is WBResourceAllocationTask wbResourceAllocationTask))
                    return;
                wbResourceAllocationTask.loadTimer.Stop();
                wbResourceAllocationTask.loadTimer.Start();
            }));

        public static readonly DependencyProperty IsPlanActiveProperty =
            DependencyProperty.Register("IsPlanActive", typeof(bool), typeof(WBResourceAllocationTask),
                new PropertyMetadata(false));

        /// <summary>
        /// Clearing TaskId empties both booking collections and rebuilds grdMain with only its
        /// fixed and total columns. A non-null value equal to tmpOldTaskId is ignored. Any other
        /// value is remembered and schedules a debounced reload through loadTimer.
        /// </summary>
        public static readonly DependencyProperty TaskIdProperty = DependencyProperty.Register("TaskId",
            typeof(int?), typeof(WBResourceAllocationTask),
            new PropertyMetadata(null, (s, e) =>
            {
                if (!((s as WBResourceAllocationTask) is WBResourceAllocationTask wbResourceAllocationTask))
                    return;
                // taskIdChanged is static, so this flag is shared by all instances. SetupData
                // passes it to SetupColumns so that the first build after a task switch jumps to
                // today's column, and SetupColumns then resets it.
                taskIdChanged = true;
                wbResourceAllocationTask.IsBusy = false;
                if (e.NewValue == null)
                {
                    wbResourceAllocationTask.domainContext.TaskResExes.Clear();
                    wbResourceAllocationTask.domainContext.TaskResourceDayBookings.Clear();
                    wbResourceAllocationTask.SetupColumns();
                    // Resetting to 0 lets the next non-null TaskId trigger a reload, even when it
                    // is the task that was shown before.
                    wbResourceAllocationTask.tmpOldTaskId = 0;
                }
                else
                {
                    // Assigning the same task id again does not reload.
                    if (wbResourceAllocationTask.tmpOldTaskId == (int)e.NewValue)
                        return;
                    wbResourceAllocationTask.tmpOldTaskId = (int)e.NewValue;
                    wbResourceAllocationTask.LoadColumnSetup = true;
                    wbResourceAllocationTask.loadTimer.Stop();
                    wbResourceAllocationTask.loadTimer.Start();
                }
            }));

        /// <summary>
        /// Changing FromDate, ToDate or WorkDays discards every pending edit in the domain context
        /// through RejectChanges. None of the three starts a reload.
        /// </summary>
        public static readonly DependencyProperty FromDateProperty = DependencyProperty.Register(nameof(FromDate),
            typeof(DateTime), typeof(WBResourceAllocationTask), new PropertyMetadata(DateTime.Now,
                (sender, e) =>
                {
                    if (!(sender is WBResourceAllocationTask))
                        return;
                    ((WBResourceAllocationTask)sender).domainContext.RejectChanges();
                }));

        public static readonly DependencyProperty ToDateProperty = DependencyProperty.Register(nameof(ToDate),
            typeof(DateTime?), typeof(WBResourceAllocationTask), new PropertyMetadata(null,
                (sender, e) =>
                {
                    if (!(sender is WBResourceAllocationTask))
                        return;
                    ((WBResourceAllocationTask)sender).domainContext.RejectChanges();
                }));

        public static readonly DependencyProperty WorkDaysProperty = DependencyProperty.Register(nameof(WorkDays),
            typeof(int), typeof(WBResourceAllocationTask), new PropertyMetadata(0,
                (sender, e) =>
                {
                    if (!(sender is WBResourceAllocationTask))
                        return;
                    ((WBResourceAllocationTask)sender).domainContext.RejectChanges();
                }));

        /// <summary>
        /// Composite format string for a read-only day cell. {0} is replaced by the binding path of
        /// one TaskResourceDayBooking, either TotalRecord or DayRecords[n]. Doubled braces come out
        /// of string.Format as single braces for the markup extensions, including the inner '{0}'
        /// that the image binding's StringFormat needs. The cell shows HrsUsed above CapFreeHrs,
        /// and converters supply its background, image and tooltips.
        /// </summary>
        private static readonly string DataCellTemplate = @"<DataTemplate 
                        xmlns=""http://schemas.microsoft.com/client/2007"" 
                        xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                        xmlns:local=""clr-namespace:WorkBook.Client.Controls;assembly=WorkBook.Client"">
                    <Grid Margin=""-4"">
                        <Grid.Resources>
                            <local:TaskRessBackgroundConverter x:Key=""BackgroundConverter""/>
                            <local:HoursImageConverter x:Key=""HoursImageConverter"" />
                            <local:HoursTooltipConverter x:Key=""HoursTooltipConverter""/>
                        </Grid.Resources>
                        <Grid Background=""{{Binding {0}, Converter={{StaticResource BackgroundConverter}}}}"" ToolTipService.ToolTip=""{{Binding {0}.DayToolTip}}"">
                            <Grid.RowDefinitions>
                                <RowDefinition />
                                <RowDefinition />
                            </Grid.RowDefinitions>
                            <Grid.ColumnDefinitions>
                                <ColumnDefinition Width=""Auto""/>
                                <ColumnDefinition />
                            </Grid.ColumnDefinitions>
                            <Image Source=""{{Binding {0}, Converter={{StaticResource HoursImageConverter}}, StringFormat='/Workbook.SharedResources;component/Resources/{{0}}'}}"" ToolTipService.ToolTip=""{{Binding {0}, Converter={{StaticResource HoursTooltipConverter}}}}"" VerticalAlignment=""Top"" Grid.RowSpan=""2"" Margin=""1,4,0,0""/>
                            <TextBlock Text=""{{Binding {0}.HrsUsed, StringFormat=N2}}"" Margin=""4,4,4,0"" HorizontalAlignment=""Right"" Grid.Column=""1""/>
                            <TextBlock Text=""{{Binding {0}.CapFreeHrs, StringFormat=N2}}"" Margin=""4,0,4,4"" HorizontalAlignment=""Right"" Grid.Row=""1"" Grid.Column=""1"" FontSize=""9"" Foreground=""Gray""/>
                        </Grid>
                    </Grid> 
                </DataTemplate>";

        /// <summary>
        /// Editing counterpart of DataCellTemplate for the same binding path. It binds HrsUsed
        /// two-way to a numeric box that accepts decimals but not negative values, and a null value
        /// shows as an empty box.
        /// </summary>
        private static readonly string DataCellEditingTemplate = @"<DataTemplate 
                        xmlns=""http://schemas.microsoft.com/client/2007"" 
                        xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                        xmlns:uiControls=""clr-namespace:WorkBook.UI.Controls.CustomControls;assembly=WorkBook.UI"">
                    <Grid Style=""{{StaticResource GridFillCell}}"">
                        <uiControls:WBNumericBox Text=""{{Binding {0}.HrsUsed, Mode=TwoWay, StringFormat=N2, TargetNullValue=''}}"" AllowNegativeNumbers=""False"" AllowDecimalNumbers=""True""/>
                    </Grid>
                </DataTemplate>";

        /// <summary>
        /// Rows of grdMain: one proxy per resource, rebuilt by SetupData and set as
        /// grdMain.ItemsSource by SetupColumns.
        /// </summary>
        private List<TaskResourceDayBookingProxy> taskResourceDayBookingList = new List<TaskResourceDayBookingProxy>();
        private bool taskCardView;
        /// <summary>
        /// Text typed into grdMain to start an edit. grdMain_PreparingCellForEdit puts it into the
        /// new edit box and then clears it.
        /// </summary>
        private string newTypedText;
        /// <summary>
        /// Offset that grdMain_CellEditEnded subtracts from a column's DisplayIndex to work out
        /// which day was edited.
        /// </summary>
        private int startColIndex = 3;
        /// <summary>
        /// Counts skipped day columns rather than resources: the absolute DayRecords index of the
        /// first day shown in grdMain.
        /// </summary>
        private int skipResourceCount;
        /// <summary>
        /// Largest number of day columns shown at once. btnNext and btnPrev move the window by this
        /// amount.
        /// </summary>
        private int MaxResourceCount = 175;
        private bool prevResourcesButtonIsEnabled;
        private bool nextResourcesButtonIsEnabled;
        /// <summary>
        /// Separate context used only for the task-resource progress statuses. The two progress
        /// converters and the progress combo box read them from here.
        /// </summary>
        private readonly SimpleTaskViewDomainContext taskListDomainContext = new SimpleTaskViewDomainContext();
        private bool isMessageEmerged;
        private object selectedItem;
        private bool allowOverbooking;
        private int tmpOldTaskId;
        /// <summary>
        /// Taken from the control's resources in the constructor. Both grids, all loads and all
        /// submits go through this one context, so RejectChanges anywhere discards edits from both
        /// views.
        /// </summary>
        private JobSchedulingDomainContext domainContext;
        /// <summary>
        /// Set by AddResource when a specific resource was added. GotoResById then focuses column 1
        /// instead of column 0.
        /// </summary>
        private bool focusOnBooking;
        /// <summary>
        /// TaskResId returned by PlanAddResource. LoadCompleted selects that row once and then
        /// resets the value to 0.
        /// </summary>
        private int jumpToRess;
        private Task task;
        private PagedCollectionView resourcePickListPcv;
        /// <summary>
        /// Debounce timer for loads. Its interval and Tick handler are set in the constructor.
        /// </summary>
        private DispatcherTimer loadTimer = new DispatcherTimer();
        private Visibility pastAllocation;
        /// <summary>
        /// While true, FilterPCV lets every team entry through. resourceGrid_BeginningEdit sets it
        /// to false for the resource picker, and closing the picker's dropdown sets it back to
        /// true.
        /// </summary>
        private bool showAll = true;
        /// <summary>
        /// Keeps IsBusy true across the chained loads of the automatic view, including the gaps
        /// between operations, until LoadCompleted clears it.
        /// </summary>
        private bool forceBusy;
        /// <summary>
        /// Result of TaskResBookingEnabled. It controls the booking-approval columns and whether
        /// LoadBookedByResources sends a query.
        /// </summary>
        private bool showResBookingColumns;
        /// <summary>
        /// Static reference that the constructor sets to the most recently created instance.
        /// </summary>
        public static WBResourceAllocationTask Instance;
        /// <summary>
        /// Raised after a successful submit of cell edits or deletions.
        /// </summary>
        public event EventHandler OnUpdate;

        /// <summary>
        /// Besides notifying bindings, the setter writes the value straight to btnNext.IsEnabled.
        /// PrevResourcesButtonIsEnabled does the same for btnPrev.
        /// </summary>
        public bool NextResourcesButtonIsEnabled
        {
            get => nextResourcesButtonIsEnabled;
            set
            {
                nextResourcesButtonIsEnabled = value;
                NotifyPropertyChanged("NextResourcesButtonIsEnabled");
                btnNext.IsEnabled = value;
            }
        }

        public bool PrevResourcesButtonIsEnabled
        {
            get => prevResourcesButtonIsEnabled;
            set
            {
                prevResourcesButtonIsEnabled = value;
                NotifyPropertyChanged("PrevResourcesButtonIsEnabled");
                btnPrev.IsEnabled = value;
            }
        }

        /// <summary>
        /// Every assignment provisionally enables Next and disables Prev. EnableButtons, which
        /// SetupColumns calls at its end, then sets the real state.
        /// </summary>
        public int SkipResourceCount
        {
            get => skipResourceCount;
            set
            {
                skipResourceCount = value;
                NextResourcesButtonIsEnabled = true;
                PrevResourcesButtonIsEnabled = false;
            }
        }

        public PagedCollectionView ResourcePickListPcv
        {
            get => resourcePickListPcv;
            set
            {
                resourcePickListPcv = value;
                NotifyPropertyChanged("ResourcePickListPcv");
            }
        }

        /// <summary>
        /// true shows the bordered header and the progress combo panel (spWBAcb) and hides the
        /// plain header panel. false does the reverse.
        /// </summary>
        public bool TaskCardView
        {
            get => taskCardView;
            set
            {
                taskCardView = value;
                NotifyPropertyChanged("TaskCardView");
                spAllocationViewAndPlanIsActive.Visibility = value ? Visibility.Collapsed : Visibility.Visible;
                borderAllocationViewAndPlanIsActive.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
                spWBAcb.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsMessageEmerged
        {
            get => isMessageEmerged;
            set
            {
                isMessageEmerged = value;
                NotifyPropertyChanged("IsMessageEmerged");
            }
        }

        public object SelectedItem
        {
            get => selectedItem;
            set
            {
                selectedItem = value;
                NotifyPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// Stored in the app setting that the constructor reads back. When false,
        /// grdMain_CellEditEnded caps typed hours at the free capacity.
        /// </summary>
        public bool AllowOverbooking
        {
            get => allowOverbooking;
            set
            {
                allowOverbooking = value;
                NotifyPropertyChanged(nameof(AllowOverbooking));
                SettingHelper.UpdateAppSetting("TaskManualBookingAllowOverbooking", value);
            }
        }

        /// <summary>
        /// Made visible when an edit starts on a day or task end date before today, and collapsed
        /// again when that edit ends.
        /// </summary>
        public Visibility PastAllocation 
        {
            get => pastAllocation;
            set
            {
                pastAllocation = value;
                NotifyPropertyChanged(nameof(PastAllocation));
            }
        }

        public Task Task
        {
            get => task;
            set
            {
                task = value;
                NotifyPropertyChanged("Task");
            }
        }

        public int JobId
        {
            get => (int)GetValue(JobIdProperty);
            set => SetValue(JobIdProperty, value);
        }

        public bool IsPlanActive
        {
            get => (bool)GetValue(IsPlanActiveProperty);
            set => SetValue(IsPlanActiveProperty, value);
        }

        public int? TaskId
        {
            get => (int?)GetValue(TaskIdProperty);
            set => SetValue(TaskIdProperty, value);
        }

        public DateTime FromDate
        {
            get => (DateTime)GetValue(FromDateProperty);
            set => SetValue(FromDateProperty, value);
        }

        public DateTime? ToDate
        {
            get => (DateTime?)GetValue(ToDateProperty);
            set => SetValue(ToDateProperty, value);
        }

        public int WorkDays
        {
            get => (int)GetValue(WorkDaysProperty);
            set => SetValue(WorkDaysProperty, value);
        }

        public bool LoadColumnSetup = false;
        public DateTime? StartViewDate = default(DateTime?);
        public DateTime? EndViewDate = default(DateTime?);

        /// <summary>
        /// Completion handler of the day-booking query that the manual view loads.
        /// </summary>
        private void WBResourceBookingControl_Completed(object sender, EventArgs e)
        {
            SetupData();
        }

        /// <summary>
        /// Pivots the flat TaskResourceDayBookings into one proxy per ResourceId. Each proxy gets
        /// one DayRecords entry for every calendar day from the earliest to the latest DayDate
        /// across all resources, so every row has the same length and DayRecords[n] means the same
        /// day in each row. The work is queued on the dispatcher. With no bookings, grdMain is left
        /// without a source and SetupColumns is not called.
        /// </summary>
        private void SetupData()
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                taskResourceDayBookingList.Clear();
                // grdMain shows nothing until SetupColumns sets the source again.
                grdMain.ItemsSource = null;

                if (!domainContext.TaskResourceDayBookings.Any()) return;

                IsBusy = true;

                // Example: resource A booked on day 1 and day 3 and resource B on day 2 give a
                // range of day 1 to day 3. A then gets a filler record for day 2, and B gets
                // fillers for day 1 and day 3.
                DateTime start = domainContext.TaskResourceDayBookings.Min(x => x.DayDate);
                DateTime end = domainContext.TaskResourceDayBookings.Max(x => x.DayDate);

                foreach (var grouping in domainContext.TaskResourceDayBookings.GroupBy(x => x.ResourceId))
                {
                    // Record is the resource's first booking. It stands for the whole row in
                    // approval, deletion, DropCapacityCalc toggling and total matching.
                    var item = new TaskResourceDayBookingProxy
                    {
                        Record = grouping.FirstOrDefault()
                    };

                    for (var dt = start; dt <= end; dt = dt.AddDays(1))
                    {
                        // When a resource has several records on the same calendar date, the one
                        // with the earliest DayDate is used.
                        var record = grouping.OrderBy(x => x.DayDate).FirstOrDefault(x => x.DayDate.Date == dt.Date);
                        if (record == null)
                        {
                            // A missing day gets a locked filler record, and grdMain_BeginningEdit
                            // refuses to edit locked days. The filler is only added to the proxy,
                            // not to the domain context.
                            item.DayRecords.Add(new TaskResourceDayBooking
                            {
                                DayDate = dt.Date,
                                Locked = true,
                                DayToolTip = "No capacity data",
                                ColorRGB = "255255255"
                            });
                        }
                        else
                            item.DayRecords.Add(record);
                    }

                    // Row totals. Here the free total is taken from CapMaxFreeHrs, and
                    // CalculateTotal later overwrites it with the sum of CapFreeHrs. HrsIdeal and
                    // HrsNorm are summed only here. For nullable fields such as HrsUsed, Sum
                    // ignores nulls.
                    item.TotalRecord = new TaskResourceDayBooking
                    {
                        HrsUsed = item.DayRecords.Sum(x => x.HrsUsed),
                        CapFreeHrs = item.DayRecords.Sum(x => x.CapMaxFreeHrs),
                        HrsIdeal = item.DayRecords.Sum(x => x.HrsIdeal),
                        HrsNorm = item.DayRecords.Sum(x => x.HrsNorm),
                        TotalUsedHrs = item.DayRecords.Sum(x => x.TotalUsedHrs),
                    };

                    taskResourceDayBookingList.Add(item);
                }

                // Passing taskIdChanged makes the first build after a task switch page to the
                // window that contains today.
                SetupColumns(taskIdChanged);
            }));
        }

        /// <summary>
        /// Rebuilds grdMain's columns. It keeps the first three columns, then adds the total column
        /// and one column per day in the window Skip(SkipResourceCount).Take(MaxResourceCount) of
        /// the first row's days, then rebinds the rows. With jumpToToday, it first moves the window
        /// forward by MaxResourceCount, recursing once per step, until today falls inside the
        /// window or fewer than MaxResourceCount more days remain.
        /// </summary>
        private void SetupColumns(bool jumpToToday = false)
        {
            var resourceDayBookingProxy = taskResourceDayBookingList.FirstOrDefault();
            if (resourceDayBookingProxy != null && jumpToToday == true)
            {
                // Example: with 400 days and today at position 200, the window 0–174 lacks today
                // and 400 days remain from skip 0, so the skip becomes 175 and the recursive call
                // finds today in 175–349.
                if (!resourceDayBookingProxy.DayRecords.Skip(SkipResourceCount).Take(MaxResourceCount).Any(x => x.DayDate.Date == DateTime.Now.Date))
                {
                    if(resourceDayBookingProxy.DayRecords.Skip(SkipResourceCount).Count() > MaxResourceCount)
                    {
                        SkipResourceCount = SkipResourceCount + MaxResourceCount;
                        SetupColumns(jumpToToday);
                        return;
                    }
                }
            }

            // Queued on the dispatcher, so the column work runs after the current call returns,
            // and only the innermost recursive call reaches it.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                int i;
                // Removes every column from index 3 upward, working from the end so the remaining
                // indices stay valid. The first three columns survive every rebuild.
                for (i = grdMain.Columns.Count - 1; i >= 3; i--)
                {
                    if (grdMain.Columns.Count > i)
                    {
                        grdMain.Columns.RemoveAt(i);
                    }
                }

                // Total column bound to TotalRecord. IsReadOnly keeps it from being edited.
                var column1 = new DataGridTemplateColumn
                {
                    Header = string.Format(@"{0}{1}{2}", Strings.IDS_TOTAL, Environment.NewLine, Strings.IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_FREE),
                    CellTemplate = (DataTemplate)XamlReader.Load(string.Format(DataCellTemplate, "TotalRecord")),
                    CellEditingTemplate = (DataTemplate)XamlReader.Load(string.Format(DataCellEditingTemplate, "TotalRecord")),
                    CanUserReorder = false,
                    IsReadOnly = true,
                };

                grdMain.Columns.Add(column1);

                // columnIndex starts at the skip, so each day column binds to its absolute
                // DayRecords index. Example: with SkipResourceCount 175, the first day column
                // binds DayRecords[175].
                var columnIndex = SkipResourceCount;
                var headerConverter = new DaysColumnHeaderConverter();

                if (taskResourceDayBookingList.Count != 0)
                {
                    foreach (var taskResourceDayBookingProxy in taskResourceDayBookingList.FirstOrDefault().DayRecords.ToList().Skip(SkipResourceCount).Take(MaxResourceCount))
                    {
                        var column = new DataGridTemplateColumn()
                        {
                            CanUserReorder = false,
                            Header = headerConverter.Convert(taskResourceDayBookingProxy.DayDate, null, 0, null),
                            CellTemplate = (DataTemplate)XamlReader.Load(string.Format(DataCellTemplate , "DayRecords[" + columnIndex + "]")),
                            CellEditingTemplate = (DataTemplate)XamlReader.Load(string.Format(DataCellEditingTemplate, "DayRecords[" + columnIndex + "]"))
                        };

                        grdMain.Columns.Add(column);
                        columnIndex++;
                    }
                }

                grdMain.ItemsSource = taskResourceDayBookingList;
                int index = 0;

                // Finds today's 1-based position in the visible window, or 0 if today is absent,
                // and focuses the first row there. The first call moves to the last column and the
                // second to today's column. Example: the day at 0-based position k has display
                // index 4 + k, and index + 3 gives the same value because index is k + 1.
                if (jumpToToday == true)
                {
                    int iii = 0;
                    taskResourceDayBookingList.FirstOrDefault().DayRecords.ToList().Skip(SkipResourceCount).Take(MaxResourceCount).ToList().ForEach(x =>
                    {
                        iii++;
                        if (x.DayDate.Date == DateTime.Now.Date)
                            index = iii;
                    });
                
                    grdMain.FocusOnNewRow(grdMain.Columns.Count - 1, taskResourceDayBookingList.FirstOrDefault(), false);
                    grdMain.FocusOnNewRow(index + 4 - 1, taskResourceDayBookingList.FirstOrDefault(), false);
                }

                // Replaces the provisional button state left by the SkipResourceCount setter.
                EnableButtons();
                CalculateTotal();
                IsBusy = false;
                // Reset so later rebuilds, such as paging, keep the current window instead of
                // jumping to today.
                taskIdChanged = false;
            }));
        }

        /// <summary>
        /// Maps the edited column to its DayRecords entry and marks both that day and the row's
        /// Record with DropCapacityCalc. It caps the hours when overbooking is off, then commits
        /// and submits all pending changes. On success it recomputes the row total, refreshes the
        /// booked-by list and raises OnUpdate; on failure it rejects every pending change.
        /// </summary>
        private void grdMain_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            PastAllocation = Visibility.Collapsed;
            if (IsBusy)
                return;

            if (!(grdMain.SelectedItem is TaskResourceDayBookingProxy obj))
                return;

            // DisplayIndex minus startColIndex gives 2 for the first day column, so the day is
            // DayRecords[index + SkipResourceCount - 1]. Example: display index 5 with skip 175
            // gives index 2 and reads DayRecords[176].
            var index = e.Column.DisplayIndex - startColIndex;
            if (index > 0)
            {
                if (index - 1 > obj.DayRecords.Count)
                    return;

                var record = obj.DayRecords[index + SkipResourceCount - 1];
                if (record != null)
                {
                    record.DropCapacityCalc = true;
                    
                    // Example: with CapMaxFreeHrs 6, a typed 8 becomes 6; with CapMaxFreeHrs -2, a
                    // typed 1 becomes 0. A null on either side leaves the value as typed.
                    if (!AllowOverbooking)
                    {
                        // remove overbooking in UI to show correct value
                        if (record.HrsUsed > record.CapMaxFreeHrs && record.HrsUsed.HasValue && record.CapMaxFreeHrs.HasValue)
                            record.HrsUsed = record.CapMaxFreeHrs < 0 && record.CapMaxFreeHrs.HasValue ? 0 : record.CapMaxFreeHrs;
                    }
                }

                if (obj.Record != null)
                {
                    obj.Record.DropCapacityCalc = true;
                }
            }

            newTypedText = null;
            // Submits only when IsBusy is false and the context holds changes. CommitEdit first
            // pushes any open cell value into its entity.
            if (!IsBusy && this.domainContext.HasChanges) 
            {
                grdMain.CommitEdit();
                SubmitOperation submitOperation = domainContext.SubmitChanges();
                submitOperation.Completed += (ss, ee) =>
                {
                    OperationBase operationBase = (OperationBase)ss;
                    if (operationBase.HasError)
                    {
                        domainContext.RejectChanges();
                        return;
                    }
                    // After a successful submit, only the edited resource's totals are recomputed.
                    CalculateTotal(obj);
                    LoadBookedByResources();
                    OnUpdate?.Invoke(this, new EventArgs());
                };
            }
        }

        /// <summary>
        /// With an item, recomputes the totals of the row whose Record has the same ResourceId, and
        /// sets that Record's BookingApprovalStatus to the lowest status among its days. Without an
        /// item, recomputes HrsUsed, CapFreeHrs and TotalUsedHrs for every row and leaves approval
        /// status alone. HrsIdeal and HrsNorm keep the values SetupData gave them.
        /// </summary>
        private void CalculateTotal(TaskResourceDayBookingProxy item = null)
        {
            if (item != null)
            {
                var total = taskResourceDayBookingList.FirstOrDefault(x => x.Record.ResourceId == item.Record.ResourceId);
                if (total != null)
                {
                    var filtered = total.DayRecords.ToList().Min(x => x.BookingApprovalStatus);
                    total.Record.BookingApprovalStatus = filtered;
                    total.TotalRecord.HrsUsed = total.DayRecords.Sum(x => x.HrsUsed);
                    total.TotalRecord.CapFreeHrs = total.DayRecords.Sum(x => x.CapFreeHrs);
                    total.TotalRecord.TotalUsedHrs = total.DayRecords.Sum(x => x.TotalUsedHrs);
                    return;
                }
            }
            else
            {
                foreach (var proxy in taskResourceDayBookingList)
                {
                    proxy.TotalRecord.HrsUsed = proxy.DayRecords.Sum(x => x.HrsUsed);
                    proxy.TotalRecord.CapFreeHrs = proxy.DayRecords.Sum(x => x.CapFreeHrs);
                    proxy.TotalRecord.TotalUsedHrs = proxy.DayRecords.Sum(x => x.TotalUsedHrs);
                }
            }
        }

        /// <summary>
        /// Selects all text in the edit box so typing replaces it. If a character started the edit,
        /// that character becomes the content and the caret goes after it. Check-box button columns
        /// are skipped. The box is expected to be the first child of the editing template's Grid.
        /// </summary>
        private void grdMain_PreparingCellForEdit(object sender, DataGridPreparingCellForEditEventArgs e)
        {
            if (e.Column is WBDataGridColumns.WBButtonCheckBoxColumn) return;

            var textBox = (e.Column.GetCellContent(e.Row) as Grid).Children[0] as TextBox;
            textBox.SelectAll();
            if (!string.IsNullOrEmpty(newTypedText))
            {
                textBox.Text = newTypedText;
                textBox.SelectionStart = newTypedText.Length;
            }
            newTypedText = null;
        }


        /// <summary>
        /// Stores the typed text so grdMain_PreparingCellForEdit can put it into the edit box.
        /// </summary>
        private void grdMain_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            newTypedText = e.Text;
        }

        /// <summary>
        /// With no rows, both buttons are disabled. Next is enabled only when more than
        /// MaxResourceCount days remain from the skip onward, and Prev only when the skip is
        /// non-zero. Example: 400 days with skip 175 leave 225 days, so both buttons are enabled;
        /// with skip 350, 50 remain and only Prev is enabled.
        /// </summary>
        private void EnableButtons()
        {
            if (taskResourceDayBookingList.Count == 0)
            {
                NextResourcesButtonIsEnabled = false;
                PrevResourcesButtonIsEnabled = false;
                return;
            }
            
            if (taskResourceDayBookingList.FirstOrDefault().DayRecords.Count == 0)
            {
                NextResourcesButtonIsEnabled = false;
            }
            
            if (taskResourceDayBookingList.FirstOrDefault().DayRecords.ToList().Skip(SkipResourceCount).ToList().Count > MaxResourceCount)
            {
                NextResourcesButtonIsEnabled = true;
            }
            else
            {
                NextResourcesButtonIsEnabled = false;
            }

            if (SkipResourceCount != 0)
            {
                PrevResourcesButtonIsEnabled = true;
            }
            else
            {
                PrevResourcesButtonIsEnabled = false;
            }
        }
        
        /// <summary>
        /// Cancels edits of locked days, which include SetupData's fillers, and shows the
        /// past-allocation notice for days before today. The window position is DisplayIndex - 4,
        /// for the three fixed columns plus the total column. The bounds check uses that window
        /// position, and the lookup adds SkipResourceCount. Example: display index 6 with skip 175
        /// reads DayRecords[177].
        /// </summary>
        private void grdMain_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (!(e.Row.DataContext is TaskResourceDayBookingProxy obj))
                return;

            var columnIndex = e.Column.DisplayIndex - 4;
            if (columnIndex < 0 || obj.DayRecords.Count <= columnIndex)
                return;

            var record = obj.DayRecords[e.Column.DisplayIndex - 4 + SkipResourceCount];
            if (record == null)
                return;

            if (record.DayDate < DateTime.Now.Date)
            {
                PastAllocation = Visibility.Visible;
            }
            
            e.Cancel = record.Locked;
        }

        /// <summary>
        /// Approves the booking of the row selected in resourceGrid, or else the booking behind the
        /// selected grdMain row's Record. All data is reloaded when the operation completes.
        /// </summary>
        private void BookingApprove_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy) return;

            var row = resourceGrid.SelectedItem as TaskResEx;
            var grdMainRow = grdMain.SelectedItem as TaskResourceDayBookingProxy;

            if (row != null)
            {
                IsBusy = true;
                var operation = domainContext.TaskResBookingApprove(row.TaskResId);
                operation.Completed += (s2, e2) =>
                {
                    IsBusy = false;
                    OnLoadData(LoadDataOperationArgs.WithRefreshAllData);
                };
            }
            else if (grdMainRow != null && grdMainRow.Record != null)
            {
                IsBusy = true;
                var operation = domainContext.TaskResBookingApprove(grdMainRow.Record.TaskResId);
                operation.Completed += (s2, e2) =>
                {
                    IsBusy = false;
                    OnLoadData(LoadDataOperationArgs.WithRefreshAllData);
                };
            }
        }

        /// <summary>
        /// Pages the day window by MaxResourceCount according to the button's Name, then rebuilds
        /// the columns without jumping to today. Example: skip 175 with btnPrev gives 0, and
        /// EnableButtons then disables Prev.
        /// </summary>
        private void OnGotoDateView_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            if (button.Name == "btnNext")
            {
                SkipResourceCount = SkipResourceCount + MaxResourceCount;
            } else if (button.Name == "btnPrev")
            {
                SkipResourceCount = SkipResourceCount - MaxResourceCount;
            }

            SetupColumns();
        }

        /// <summary>
        /// Wires the shared context, the account restrictions, the dirty-page subscription, the
        /// resource picker filter and the load timer. It then restores the saved view by checking
        /// either the manual or the auto radio button. The grids themselves are switched by the
        /// first-load branch of OnLoadData.
        /// </summary>
        public WBResourceAllocationTask()
        {
            Instance = this;
            NewLoadDataMethod = true;
            InitializeComponent();
            AllowOverbooking = SettingHelper.GetAppSetting<bool>("TaskManualBookingAllowOverbooking");
            PastAllocation = Visibility.Collapsed;
            TaskCardView = false;

            domainContext = Resources["SchedulingDomainContextDataSource"] as JobSchedulingDomainContext;
            resourceGrid.AddingNewRow += resourceGrid_AddingNewRow;
            // Recomputes IsBusy from loading, submitting and forceBusy on every property change of
            // the context.
            domainContext.PropertyChanged += (s2, e2) =>
            {
                IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || forceBusy;
                if (grdMain.Visibility != Visibility.Visible) return;
                if (e2.PropertyName != "HasChanges" || (!domainContext.HasChanges) || DomainContextExtensionSubmitWhenReady.IsBusy(domainContext)) return;
                var tt = grdMain.IsValid;
            };

            resourceGrid.ItemsSource = domainContext.TaskResExes;
            // Account type 3 and portal users get read-only grids, with the add, delete and team
            // buttons disabled.
            if (MainPage.Instance.CurrentAccount.UserAcountType == 3 || MainPage.Instance.CurrentAccount.PortalUser)
            {
                btnAdd.IsEnabled = false;
                btnDel.IsEnabled = false;
                btnTeam.IsEnabled = false;
                resourceGrid.IsReadOnly = true;
                grdMain.IsReadOnly = true;
            }

            // ReloadData receives the SetPageToDirty notifications and reacts only to this
            // control's key.
            WorkBook.Client.Common.SessionNotificationManager.Subscribe("SetPageToDirty", ReloadData);

            // Picker source over the job team list. FilterPCV decides which entries it shows.
            ResourcePickListPcv = new PagedCollectionView(domainContext.GetJobTeamListResults);
            ResourcePickListPcv.Filter = FilterPCV;

            (resourceGrid["BookingResourceColumn"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = domainContext.Resses;

            // 50 ms debounce interval for loadTimer.
            loadTimer.Interval = new TimeSpan(0, 0, 0, 0, 50);
            loadTimer.Tick += loadTimer_Tick;

            // Restores the view choice that Refresh stored.
            manualAllocation = SettingHelper.GetAppSetting<bool>("WBResourceAllocationTaskManualAllocationView");

            if (manualAllocation)
            {
                manual.IsChecked = true;
            } else
            {
                auto.IsChecked = true;
            }

            // Keeps these two columns out of user customization. MakeColumnVisible sets their
            // visibility.
            DataGridColumnProperties.SetAllowCustomization(resourceGrid["TotalPrice"], false);
            DataGridColumnProperties.SetAllowCustomization(resourceGrid["Currency"], false);
        }

        /// <summary>
        /// Shows TotalPrice and Currency according to basic setting 119 and the account type. "0"
        /// shows them for types up to 3, "1" only for type 1, "2" only for types below 3, and any
        /// other value hides them. Example: with type 3, setting "0" shows them and setting "2"
        /// hides them.
        /// </summary>
        public void MakeColumnVisible()
        {
            if (resourceGrid["TotalPrice"] != null && resourceGrid["Currency"] != null)
            {
                string EnumMsg119 = EnumMessageBasicSettingHelper.GetBasicSetting(119);
                switch (EnumMsg119)
                {
                    case "0":
                        if (MainPage.Instance.CurrentAccount.UserAcountType <= 3)
                        {
                            resourceGrid["TotalPrice"].Visibility = Visibility.Visible;
                            resourceGrid["Currency"].Visibility = Visibility.Visible;
                        }
                        else
                        {
                            resourceGrid["TotalPrice"].Visibility = Visibility.Collapsed;
                            resourceGrid["Currency"].Visibility = Visibility.Collapsed;
                        }
                        break;
                    case "1":
                        if (MainPage.Instance.CurrentAccount.UserAcountType != 1)
                        {
                            resourceGrid["TotalPrice"].Visibility = Visibility.Collapsed;
                            resourceGrid["Currency"].Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            resourceGrid["TotalPrice"].Visibility = Visibility.Visible;
                            resourceGrid["Currency"].Visibility = Visibility.Visible;
                        }
                        break;
                    case "2":
                        if (MainPage.Instance.CurrentAccount.UserAcountType < 3)
                        {
                            resourceGrid["TotalPrice"].Visibility = Visibility.Visible;
                            resourceGrid["Currency"].Visibility = Visibility.Visible;
                        }
                        else
                        {
                            resourceGrid["TotalPrice"].Visibility = Visibility.Collapsed;
                            resourceGrid["Currency"].Visibility = Visibility.Collapsed;
                        }
                        break;
                    default:
                        resourceGrid["TotalPrice"].Visibility = Visibility.Collapsed;
                        resourceGrid["Currency"].Visibility = Visibility.Collapsed;
                        break;
                }
            }
        }

        /// <summary>
        /// Stops first, so one burst of property changes leads to exactly one load.
        /// </summary>
        void loadTimer_Tick(object sender, EventArgs e)
        {
            loadTimer.Stop();
            OnLoadData(LoadDataOperationArgs.WithRefreshAllData);
        }

        /// <summary>
        /// When the control is inactive, setting IsDirty defers the reload until it becomes active.
        /// </summary>
        private void ReloadData(string data)
        {
            if (data == "JobBook.JobScheduling.TaskTab.WBResourceAllocationTask")
            {
                if (IsActive)
                {
                    OnLoadData(LoadDataOperationArgs.WithRefreshAllData);
                }
                else IsDirty = true;
            }
        }

        /// <summary>
        /// With showAll false, only entries whose IsActive is true pass. A null entry, or an
        /// IsActive of false or null, is filtered out.
        /// </summary>
        public bool FilterPCV(object t)
        {
            if (showAll) return true;

            var item = (GetJobTeamListResult)t;
            if (item != null)
            {
                if (item.IsActive == true)
                    return true;
            }

            return false;
        }

        private static bool taskIdChanged = false;
        private bool manualAllocation = false;

        /// <summary>
        /// Loads the current view for TaskId. An inactive control only marks itself dirty, and a
        /// missing task or a busy context skips the load. The automatic view refreshes the resource
        /// rows, then the progress statuses, then calls LoadCompleted; it also refreshes the team
        /// list and asks whether booking approval is enabled. The manual view resets paging and
        /// reloads the day bookings into SetupData. The first call then applies the saved view
        /// once.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }

            if (TaskId == null || domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            if (!manualAllocation)
            {
                // Cleared again in LoadCompleted through the dispatcher.
                forceBusy = true;
                taskListDomainContext.TaskResProgressStatus.Clear();

                // The progress-status load starts only after the resource rows arrive.
                // LoadCompleted receives the resource operation, so that operation's error state
                // decides whether it does anything.
                domainContext.Refresh(domainContext.JobTaskResourcesQuery((int)TaskId)).Completed += (s3, e3) =>
                {
                    taskListDomainContext.Load(taskListDomainContext.GetTaskResProgressStatusQuery()).Completed += (s2, e2) =>
                    {
                        var taskResConverter = (TaskResProgressStatusColorConverter)Resources["TaskResProgressStatusColorConverter"];
                        taskResConverter.TaskResProgressStatus = taskListDomainContext.TaskResProgressStatus.ToList();
                        
                        var taskResConverter2 = (TaskResProgressStatusTextConverter)Resources["TaskResProgressStatusTextConverter"];
                        taskResConverter2.TaskResProgressStatus = taskListDomainContext.TaskResProgressStatus.ToList();
                        LoadCompleted(s3, e3);
                    };
                };

                // Started alongside the chain above and not awaited.
                domainContext.Refresh(domainContext.GetJobTeamList2Query(JobId));

                // When enabled, shows the approval panel and the approval and booking columns of
                // resourceGrid, then loads the booked-by list.
                var showResBookingEnabled = domainContext.TaskResBookingEnabled((int)TaskId);
                showResBookingEnabled.Completed += (ss, ee) =>
                {
                    var o = ss as InvokeOperation<bool>;
                    if (o != null && !o.HasError)
                    {
                        showResBookingColumns = o.Value;
                        resourceBookingApproval.Visibility = showResBookingColumns ? Visibility.Visible : Visibility.Collapsed;
                        resourceGrid["BookingApprovalStatusColumn"].Visibility = showResBookingColumns ? Visibility.Visible : Visibility.Collapsed;
                        resourceGrid["BookingApprovalHasApprovedColumn"].Visibility = showResBookingColumns ? Visibility.Visible : Visibility.Collapsed;
                        resourceGrid["BookingApprovalHasNotApprovedColumn"].Visibility = showResBookingColumns ? Visibility.Visible : Visibility.Collapsed;
                        resourceGrid["BookingApprovalRejectInfoColumn"].Visibility = showResBookingColumns ? Visibility.Visible : Visibility.Collapsed;
                        resourceGrid["BookingResourceColumn"].Visibility = showResBookingColumns ? Visibility.Visible : Visibility.Collapsed;
                        LoadBookedByResources();
                    }
                };
            }

            if (manualAllocation)
            {
                // The manual view always starts at the first day window; after a task switch
                // SetupColumns then moves it to today.
                SkipResourceCount = 0;

                if (TaskId != null)
                {
                    domainContext.TaskResourceDayBookings.Clear();
                    domainContext.Load(domainContext.GetTaskResourceDayBookingQuery((int)TaskId)).Completed += WBResourceBookingControl_Completed;
                }
                else
                {
                    domainContext.TaskResourceDayBookings.Clear();
                }

                // In the manual view, only the approval panel and grdMain's approval status column
                // depend on this result.
                var showResBookingEnabled = domainContext.TaskResBookingEnabled((int)TaskId);
                showResBookingEnabled.Completed += (ss, ee) =>
                {
                    var o = ss as InvokeOperation<bool>;
                    if (o != null && !o.HasError)
                    {
                        showResBookingColumns = o.Value;
                        resourceBookingApproval.Visibility = showResBookingColumns ? Visibility.Visible : Visibility.Collapsed;
                        grdMain["BookingApprovalStatusColumn2"].Visibility = showResBookingColumns ? Visibility.Visible : Visibility.Collapsed;
                    }
                };
            }

            // Refresh returns early when the requested grid is already shown, so this first call
            // only changes anything when the visible grid differs from the saved choice.
            if (firstTimeLoad)
            {
                if (manualAllocation) {
                    Refresh(manual);
                } else
                {
                    Refresh(auto);
                }
                firstTimeLoad = false;
            }

            MakeColumnVisible();
        }

        /// <summary>
        /// Refreshes the resources that booked the task, and only when approval columns are
        /// enabled.
        /// </summary>
        private void LoadBookedByResources()
        {
            if (showResBookingColumns)
            { 
                domainContext.Refresh(domainContext.GetTaskBookedByRessQuery((int)TaskId));
            }
        }

        /// <summary>
        /// After the resource rows load without error, it focuses a newly added resource once and
        /// gives the name converter the current picker entries. It then reapplies resourceGrid's
        /// template and clears forceBusy on the dispatcher, so IsBusy drops only after the work
        /// queued ahead of it.
        /// </summary>
        private void LoadCompleted(object sender, EventArgs e)
        {
            var lo = sender as OperationBase;
            if (!lo.HasError)
            {
                if(jumpToRess != 0)
                {
                    var activeGrid = resourceGrid.Visibility == Visibility.Visible ? resourceGrid : grdMain;
                    GotoResById(jumpToRess, activeGrid);
                    jumpToRess = 0;
                }

                var resConverter = (TaskResResourceNameConverter)Resources["TaskResResourceNameConverter"];
                // Cast enumerates the view, so the converter receives only the entries that pass
                // FilterPCV at that moment.
                resConverter.Resses = ResourcePickListPcv.Cast<GetJobTeamListResult>().ToList();

                resourceGrid.OnApplyTemplate();
                Dispatcher.BeginInvoke(() =>
                {
                    forceBusy = false;
                    IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || forceBusy;
                }
              ); 
            }
        }

        /// <summary>
        /// Selects the resourceGrid row with the given TaskResId, or the first row when none
        /// matches. It focuses column 1 when focusOnBooking is set and column 0 otherwise. For
        /// grdMain it does nothing.
        /// </summary>
        private void GotoResById(int resId, WBDataGrid activeGrid)
        {
            if (activeGrid == resourceGrid)
            {
                TaskResEx item = null;
                resourceGrid.UpdateLayout();
                item = resourceGrid.ItemsSource.OfType<TaskResEx>().FirstOrDefault(p => p.TaskResId == resId);

                if (item == null)
                {
                    item = resourceGrid.ItemsSource.OfType<TaskResEx>().FirstOrDefault();
                }

                if (item == null)
                    return;

                resourceGrid.FocusOnNewRow((focusOnBooking ? 1 : 0), item, true);

                if (resourceGrid.SelectedItem != null)
                {
                    resourceGrid.CurrentColumn = resourceGrid.Columns[(focusOnBooking ? 1 : 0)];
                }
            }
        }

        private void bookingView_Click(object sender, RoutedEventArgs e) 
        {
            Refresh(sender);
        }

        private WBDataGrid GetCurrentGrid() {
            var activeGrid = resourceGrid.Visibility == Visibility.Visible ? resourceGrid : grdMain;
            return activeGrid;
        }

        /// <summary>
        /// A RadioButton chooses the branch through its Tag, "manual" or "auto", together with
        /// IsChecked. Each branch saves the choice and returns if its grid is already shown.
        /// Otherwise it swaps grid and panel visibility, checks the matching button in both radio
        /// pairs and reloads. The sender's name is stored as TaskCardSelectedRadio only when no
        /// early return happens.
        /// </summary>
        public void Refresh(object sender) {
            SelectedItem = GetCurrentGrid().SelectedItem;
            var radioButton = sender as RadioButton;

            if (sender.Equals("manual") || radioButton == null || (radioButton.Tag.ToString() == "manual" && radioButton.IsChecked.Value == true))
            {
                SettingHelper.UpdateAppSetting<bool>("WBResourceAllocationTaskManualAllocationView", true);
                if (GetCurrentGrid() == grdMain)
                    return;

                resourceGrid.Visibility = Visibility.Collapsed;
                grdMain.Visibility = Visibility.Visible;
                spNavigate.Visibility = Visibility.Visible;
                spAllowOverbooking.Visibility = Visibility.Visible;
                spAllowOverbooking2.Visibility = Visibility.Visible;
                manual.IsChecked = true;
                manual2.IsChecked = true;
                manualAllocation = true;
                OnLoadData(LoadDataOperationArgs.WithRefreshAllData);
            }
            else if (sender.Equals("auto") || (radioButton.Tag.ToString() == "auto" && radioButton.IsChecked.Value == true))
            {
                SettingHelper.UpdateAppSetting<bool>("WBResourceAllocationTaskManualAllocationView", false);

                if (GetCurrentGrid() == resourceGrid)
                    return;

                resourceGrid.Visibility = Visibility.Visible;
                grdMain.Visibility = Visibility.Collapsed;
                spNavigate.Visibility = Visibility.Collapsed;
                spAllowOverbooking.Visibility = Visibility.Collapsed;
                spAllowOverbooking2.Visibility = Visibility.Collapsed;
                auto.IsChecked = true;
                auto2.IsChecked = true;
                manualAllocation = false;
                OnLoadData(LoadDataOperationArgs.WithRefreshAllData);
            }

            if (radioButton != null)
            {
                SettingHelper.UpdateAppSetting<string>("TaskCardSelectedRadio", radioButton.Name);
            }
        }

        /// <summary>
        /// Cleared after OnLoadData first applies the saved view.
        /// </summary>
        private bool firstTimeLoad = true;

        /// <summary>
        /// Fetches the task status first. Status 3 asks for confirmation with message 64219 before
        /// calling AddResource, and any other status adds directly.
        /// </summary>
        private void OnAddResource_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var button = sender as Button;
            if ((button == null) || IsBusy || TaskId == null)
                return;

            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.getTaskStatusQuery((int)TaskId)).Completed += (s2, e2) =>
            {
                int status = domainContext.TaskStatus.Select(x => x.TStatus).FirstOrDefault();
                if (status == 3)
                {
                    WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(
                        "WorkBook", EnumMessageBasicSettingHelper.GetMessage(64219),
                        MessageBoxButtons.OKCancel, MessageBoxType.Question);

                    msgBox.Closed += OnAddRessourceMessageClosed;
                    msgBox.Show();
                }
                else
                    AddResource();
            };
        }

        private void OnAddRessourceMessageClosed(object sender, EventArgs e)
        {
            var msgBox = sender as WorkBookMessageInputBox;

            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                AddResource();
            }
        }

        /// <summary>
        /// Switches to the automatic view, then either only reloads (OnlyRefresh) or asks the
        /// server to add a resource. Without ressId, an existing row with no resource is focused
        /// instead of adding another blank row. On success, the returned TaskResId goes into
        /// jumpToRess so LoadCompleted selects the new row. The booking column gets focus when a
        /// specific resource was given.
        /// </summary>
        public void AddResource(int? ressId = null, bool OnlyRefresh = false, decimal hours = 0)
        {
            auto.IsChecked = true;
            auto2.IsChecked = true;
            // When this switches grids, Refresh already starts a load of its own.
            Refresh(auto);
            if (!OnlyRefresh)
            {
                // For a null TaskId, the lifted comparison TaskId > 0 is false, so the else branch
                // shows the message.
                if (TaskId > 0 && TaskId != null)
                {
                    var taskResExes = domainContext.TaskResExes.Where(x => !x.ResId.HasValue);
                    if (taskResExes.Count() > 0 && ressId == null)
                    {
                        GotoResById(taskResExes.FirstOrDefault().TaskResId, resourceGrid);
                        return;
                    }                    

                    var operation = domainContext.PlanAddResource((int)TaskId, ressId, hours);
                    operation.Completed += (s2, e2) =>
                    {
                        if (operation.HasError) return;

                        var invokeOperation = s2 as InvokeOperation<int>;

                        focusOnBooking = ressId == null ? false : true;
                        jumpToRess = invokeOperation.Value;

                        OnLoadData(LoadDataOperationArgs.WithRefreshAllData);
                        domainContext.Refresh(domainContext.GetJobTeamList2Query(JobId));
                    };
                }
                else
                {
                    WorkBookMessageInputBox.Show("Please select a task");
                }
            }
            else
            {
                OnLoadData(LoadDataOperationArgs.WithRefreshAllData);
                domainContext.Refresh(domainContext.GetJobTeamList2Query(JobId));
            }
        }

        /// <summary>
        /// Queued on the dispatcher. It cancels any open edit, then removes the resource rows from
        /// the context without submitting.
        /// </summary>
        public void ClearRessGrid()
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                resourceGrid.CancelEdit();
                domainContext.TaskResExes.Clear();
            }));
        }

        /// <summary>
        /// Asks for confirmation (message 64418) when any selected resourceGrid row has a resource,
        /// or whenever grdMain is shown. Blank rows in the automatic view are removed and submitted
        /// without asking. After Yes, the automatic view removes the selected TaskResEx entities,
        /// and the manual view removes the day bookings of each selected resource; each then
        /// submits.
        /// </summary>
        private void OnDeleteResource_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var button = sender as Button;
            if ((button == null) || IsBusy)
                return;

            var delItems = resourceGrid.SelectedItems;
            if (delItems == null)
                return;


            if ((resourceGrid.Visibility == Visibility.Visible && delItems.Cast<TaskResEx>().Any(x => x.ResId != null)) || (grdMain.Visibility == Visibility.Visible)) {
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(
                    "Information", EnumMessageBasicSettingHelper.GetMessage(64418),
                    MessageBoxButtons.YesNo, MessageBoxType.Warning);

                msgBox.Closed += (s2, e2) =>
                {
                    if (msgBox.MessageBoxResult != MessageBoxResult.Yes) return;

                    var activeGrid = resourceGrid.Visibility == Visibility.Visible ? resourceGrid : grdMain;
                    
                    if (activeGrid == resourceGrid)
                    {
                        resourceGrid.CancelEdit();

                        // Copies the selection before removing, because removing entities changes
                        // the grid's items and selection.
                        foreach (TaskResEx item in delItems.Cast<TaskResEx>().ToList())
                        {
                            domainContext.TaskResExes.Remove(item);
                        }

                        var operation = domainContext.SubmitChanges();

                        operation.Completed += (s1, e1) =>
                        {
                            var llso = s1 as SubmitOperation;
                            if (llso == null || llso.HasError)
                            {
                                domainContext.RejectChanges();
                                return;
                            }
                            OnDeleteResource_Completed();                            
                        };
                    } else
                    {
                        // Removes every day booking of each selected resource, not just the days
                        // in the visible window.
                        foreach (TaskResourceDayBookingProxy item in activeGrid.SelectedItems.Cast<TaskResourceDayBookingProxy>().ToList())
                        {
                            foreach (TaskResourceDayBooking recordItem in domainContext.TaskResourceDayBookings.Where(x => x.ResourceId == item.Record.ResourceId).ToList())
                            {
                                domainContext.TaskResourceDayBookings.Remove(recordItem);
                            }
                        }

                        var operation = domainContext.SubmitChanges();

                        operation.Completed += (s1, e1) =>
                        {
                            var llso = s1 as SubmitOperation;
                            if (llso == null || llso.HasError)
                            {
                                domainContext.RejectChanges();
                                return;
                            }
                            OnDeleteResource_Completed();
                            OnLoadData(LoadDataOperationArgs.WithRefreshAllData);
                        };
                        // Rebuilds the columns at once from the current proxy list while the
                        // submit is still running. The reload after a successful submit rebuilds
                        // them from fresh data.
                        SetupColumns();
                    }
                };
                msgBox.Show();
            } 
            else if (resourceGrid.Visibility == Visibility.Visible)
            { 

                foreach (TaskResEx item in delItems.Cast<TaskResEx>().ToList())
                {
                    domainContext.TaskResExes.Remove(item);
                }

                // Blank rows are submitted without a completion handler.
                domainContext.SubmitChanges();

            }
        }

        private void OnDeleteResource_Completed()
        {
            OnUpdate?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Toggles DropCapacityCalc on the grdMain row's Record. Nothing is submitted here.
        /// </summary>
        private void WBButtonCheckBoxColumn_Checked(object sender, EventArgs e)
        {
            var link = ((Button)sender).DataContext as TaskResourceDayBookingProxy;
            link.Record.DropCapacityCalc = !link.Record.DropCapacityCalc;
        }

        /// <summary>
        /// Selection in the visible grid becomes SelectedItem, and the other grid's selection is
        /// cleared, so at most one grid holds a selection.
        /// </summary>
        private void resourceGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            WBDataGrid grid = ((WBDataGrid)sender);
            if (grid.Visibility == Visibility.Collapsed) return;

            SelectedItem = grid.SelectedItem;
            grdMain.SelectedItem = null;
        }

        private void grdMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            WBDataGrid grid = ((WBDataGrid)sender);
            if (grid.Visibility == Visibility.Collapsed) return;

            SelectedItem = grid.SelectedItem;
            resourceGrid.SelectedItem = null;
        }

        

        /// <summary>
        /// The dialog's addResource callback forwards its resource id, its reload-only flag and its
        /// hours to AddResource.
        /// </summary>
        private void TeamAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (TaskId == null)
            {
                WorkBookMessageInputBox.Show("Please select a task");
                return;
            }
            AddResourceTaskSchedulingDlg dlg = new AddResourceTaskSchedulingDlg(JobId);
            dlg.TaskID = (int)TaskId;
            dlg.addResource += (ressIdGet, OnlyReload, hours) =>
            {                
                AddResource(ressIdGet, OnlyReload, hours);
            };
            dlg.Show(true);
        }

        
        /// <summary>
        /// Ignored while the context loads or submits. Otherwise it toggles DropCapacityCalc on the
        /// resourceGrid row and commits the edit.
        /// </summary>
        private void WBButtonCheckBoxColumn_Checked_1(object sender, EventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting) return;

            var link = ((Button)sender).DataContext as TaskResEx;
            link.DropCapacityCalc = !link.DropCapacityCalc;
            resourceGrid.CommitEdit();
        }

        /// <summary>
        /// The button stays disabled until the recalculation completes and the reload has started.
        /// </summary>
        private void Recalc_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (TaskId == null)
                return;
            btnRecalc.IsEnabled = false;
            domainContext.PlanRecalc(null, (int)TaskId).Completed += (ss, ee) =>
            {
                OnLoadData(LoadDataOperationArgs.WithRefreshAllData);
                btnRecalc.IsEnabled = true;

            };
        }

        private void resourceGrid_AddingNewRow()
        {
            AddResource();
        }

        /// <summary>
        /// Submits pending changes unless nothing changed or the context is busy. After a resource
        /// pick, the picker view is refreshed first. A failed submit rejects every pending change;
        /// a successful one raises OnUpdate.
        /// </summary>
        private void resourceGrid_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            PastAllocation = Visibility.Collapsed;
            if (!domainContext.HasChanges)
                return;

            if (domainContext.IsSubmitting || domainContext.IsLoading || DomainContextExtensionSubmitWhenReady.IsBusy(domainContext))
                return;

            var columnName = e.Column.GetValue(FrameworkElement.NameProperty) as string;
            if (columnName == "resourceAutoBoxColumn")
            {
                resourcePickListPcv.Refresh();
            }

            resourceGrid.CommitEdit();
            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                var llso = s2 as SubmitOperation;
                if (llso == null || llso.HasError)
                {
                    domainContext.RejectChanges();
                    return;
                }
                OnUpdate?.Invoke(this, new EventArgs());
            };
        }

        /// <summary>
        /// Account type 3 cannot edit. The hrs column is locked while DropCapacityCalc is true, and
        /// editing hrs on a task whose end date is before today shows the notice. Editing the
        /// resource column narrows the picker to active entries until its dropdown closes.
        /// </summary>
        private void resourceGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (MainPage.Instance.CurrentAccount.UserAcountType == 3)
            {
                e.Cancel = true;
                return;
            }
            
            if (domainContext.IsSubmitting || domainContext.IsLoading || DomainContextExtensionSubmitWhenReady.IsBusy(domainContext))
                return;

            var rowItem = e.Row.DataContext as TaskResEx;
            var columnName = e.Column.GetValue(FrameworkElement.NameProperty) as string;

            if ((columnName == "hrs") && (rowItem.DropCapacityCalc == true))
                e.Cancel = true;
            DateTime date = rowItem.TaskEndDate;
            if (date.Date < DateTime.Now.Date && columnName == "hrs" && e.Cancel == false)
            {
                PastAllocation = Visibility.Visible;
            }
            if (columnName == "resourceAutoBoxColumn")
            {
                showAll = false;
                resourcePickListPcv.Refresh();
            }
        }

        private void grdMain_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            
        }

        /// <summary>
        /// Hides the past-allocation notice once a resourceGrid edit ends.
        /// </summary>
        private void resourceGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            PastAllocation = Visibility.Collapsed;
        }

        /// <summary>
        /// Statuses sorted by SortIndex. OnLoadData loads them in the automatic view before handing
        /// them to the converters.
        /// </summary>
        private void wbAcbProgressStatus_Loaded(object sender, RoutedEventArgs e)
        {
            ((WBAutoCompleteComboBox)sender).ItemsSource = taskListDomainContext.TaskResProgressStatus.OrderBy(x => x.SortIndex);
        }

        private void resourceAutoBoxColumn_Loaded(object sender, RoutedEventArgs e)
        {
            ((WBAutoCompleteComboBox)sender).ItemsSource = ResourcePickListPcv;
        }

        /// <summary>
        /// Restores the unfiltered picker for the next use.
        /// </summary>
        private void resourceAutoBoxColumn_DropDownClosing(object sender, System.Windows.Controls.RoutedPropertyChangingEventArgs<bool> e)
        {
            showAll = true;
        }
    }
}

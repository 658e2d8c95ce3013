/*
 * Shows a two-level schedule: a summary grid with one row per resource and one column per day, and
 * a detail grid with the tasks of the resource selected in the summary. Day columns are built at
 * runtime from the XAML template strings below, with the day's index formatted into every binding.
 * Setting FromDate or picking a filter tree node calls OnLoadData, which refreshes the summary and
 * then loads the detail for the selected row. The isMainLoading flag stops selection changes from
 * loading the detail while that happens. Toolbar handlers open dialogs or confirmations, call a
 * domain service operation, and call OnLoadData again when it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Scheduling
{
    [UriMapping("Scheduling/SchedulingViews/EmployeeTaskList")]
    public partial class EmployeeTaskList : BasePageView
    {
        /// <summary>
        /// Source of both grids: its two result collections are bound as ItemsSource in the
        /// constructor, so Refresh, Load and Clear on it show up in the grids directly. Its
        /// PropertyChanged also drives IsBusy.
        /// </summary>
        private EmployeeTaskListDomainContext domainContext = new EmployeeTaskListDomainContext();
        /// <summary>
        /// Used only to load the data for the filter tree view.
        /// </summary>
        private SchedulingBookDomainContext schedulingBookService = new SchedulingBookDomainContext();

        /// <summary>
        /// A format string for string.Format: each {0} becomes the day's index, and the doubled
        /// braces become single braces after formatting. For index 3 this gives {Binding
        /// DayDatas[3].ToolTip}. Rectangles later in the Grid are drawn on top. The orange capacity
        /// bar and the green task bar scale vertically from the bottom edge (RenderTransformOrigin
        /// 1,1), using ScaleY from TaskScaleConverter. Any brace added here that is not a
        /// placeholder must be doubled, or the format call fails.
        /// </summary>
        private static readonly string TaskSummaryDayDataCellTemplate =
                    @"<DataTemplate 
                xmlns=""http://schemas.microsoft.com/client/2007"" 
                xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" 
                xmlns:local=""clr-namespace:WorkBook.Client.Views.Scheduling;assembly=WorkBook.Client"">
            <Grid ToolTipService.ToolTip=""{{Binding DayDatas[{0}].ToolTip}}"" Margin=""-4"">
                <Grid.Resources>
                    <local:TaskDayTypeConverter x:Key=""TaskDayTypeConverter"" />
                    <local:TaskScaleConverter x:Key=""TaskScaleConverter"" />
                </Grid.Resources>
                <Rectangle Fill=""LightGray""/>
                <Rectangle Fill=""Red"" Visibility=""{{Binding DayDatas[{0}].DayTypeId, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=WorkDay}}""/>
                <Rectangle Fill=""Purple"" Visibility=""{{Binding DayDatas[{0}].DayTypeId, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=Holiday}}""/>
                <Rectangle Fill=""Magenta"" Visibility=""{{Binding DayDatas[{0}].DayTypeId, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=Leave}}""/>
                <Rectangle Fill=""Blue"" Visibility=""{{Binding DayDatas[{0}].DayTypeId, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=Education}}""/>
                
                <!-- Capacity -->
                <Rectangle Fill=""Orange"" RenderTransformOrigin=""1.0,1.0"">
                    <Rectangle.RenderTransform>
                        <CompositeTransform ScaleY=""{{Binding DayDatas[{0}], Converter={{StaticResource TaskScaleConverter}}, ConverterParameter=Capacity}}""/>
                    </Rectangle.RenderTransform>
                </Rectangle>
                
                <!-- Task -->
                <Rectangle Fill=""Green"" RenderTransformOrigin=""1.0,1.0"">
                    <Rectangle.RenderTransform>
                        <CompositeTransform ScaleY=""{{Binding DayDatas[{0}], Converter={{StaticResource TaskScaleConverter}}, ConverterParameter=Task}}""/>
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
                                
                <StackPanel Orientation=""Vertical"" Margin=""0,2,4,0"" VerticalAlignment=""Top"">
                    <TextBlock Text=""{{Binding DayDatas[{0}].DayCap, StringFormat=N1}}"" HorizontalAlignment=""Right"" FontSize=""10"" Margin=""-1""/> 
                    <TextBlock Text=""{{Binding DayDatas[{0}].DayTask, StringFormat=N1}}"" HorizontalAlignment=""Right""  FontSize=""10"" Margin=""-1""/> 
                    <TextBlock Text=""{{Binding DayDatas[{0}].DayFreeCap, StringFormat=N1}}"" HorizontalAlignment=""Right"" FontSize=""10"" Margin=""-1""/>
                </StackPanel>
            </Grid>
        </DataTemplate>";

        /// <summary>
        /// The detail variant of the same scheme. The background depends on HasTask and the day
        /// type, and a single green bar is scaled by the Allocated value. The Allocated text is
        /// visible only when HasTask converts to visible. The same brace-doubling rule applies.
        /// </summary>
        private static readonly string TaskDetailDayDataCellTemplate =
                    @"<DataTemplate 
                xmlns=""http://schemas.microsoft.com/client/2007"" 
                xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" 
                xmlns:local=""clr-namespace:WorkBook.Client.Views.Scheduling;assembly=WorkBook.Client"">
            <Grid ToolTipService.ToolTip=""{{Binding DayDatas[{0}].ToolTip}}"" Margin=""-4"">
                <Grid.Resources>
                    <local:TaskDayTypeConverter x:Key=""TaskDayTypeConverter"" />
                    <local:TaskScaleConverter x:Key=""TaskScaleConverter"" />
                </Grid.Resources>
                <Rectangle Fill=""LemonChiffon"" Visibility=""{{Binding DayDatas[{0}].HasTask, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=HasTask}}"" />
                <Rectangle Fill=""Purple"" Visibility=""{{Binding DayDatas[{0}].DayTypeId, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=Holiday}}""/>
                <Rectangle Fill=""Magenta"" Visibility=""{{Binding DayDatas[{0}].DayTypeId, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=Leave}}""/>
                <Rectangle Fill=""Blue"" Visibility=""{{Binding DayDatas[{0}].DayTypeId, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=Education}}""/>
                <Rectangle Fill=""LightGray"" Visibility=""{{Binding DayDatas[{0}].DayTypeId, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=Weekend}}"" />
                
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
                                
                <StackPanel Orientation=""Vertical"" Margin=""4"" VerticalAlignment=""Bottom"" Visibility=""{{Binding DayDatas[{0}].HasTask, Converter={{StaticResource TaskDayTypeConverter}}, ConverterParameter=HasTask}}"" >
                    <TextBlock Text=""{{Binding DayDatas[{0}].Allocated, StringFormat=N1}}"" HorizontalAlignment=""Right""/>
                </StackPanel>
            </Grid>
        </DataTemplate>";

        /// <summary>
        /// Backing field for FromDate; the setter always stores it with UTC kind.
        /// </summary>
        private DateTime fromDate;
        /// <summary>
        /// The setter stores the value, notifies, reloads, then saves the setting. The saved value
        /// is the one passed in, not the converted one. During construction canLoad is still false,
        /// so the reload triggered here returns without loading.
        /// </summary>
        public DateTime FromDate
        {
            get { return fromDate; }
            set 
            { 
                // Change to UTC date
                fromDate = value.ToUtcKind();
                NotifyPropertyChanged("FromDate");
                OnLoadData(LoadDataOperationArgs.Default);
                // Save last date in user config file
                SettingHelper.UpdateAppSetting<DateTime>("SchedulingEmployeeTaskListFromDateLastDate", value);
            }
        }
        /// <summary>
        /// True from the start of a summary refresh until its day columns are rebuilt. While it is
        /// set, grdMain_SelectionChanged skips detail loads, so the detail is loaded once, by the
        /// completion handler.
        /// </summary>
        private bool isMainLoading;
        /// <summary>
        /// Number of columns declared in XAML, taken before any day columns exist.
        /// RemoveAutoGeneratedColumns trims each grid back to this count.
        /// </summary>
        private int grdMainColCount;
        private int grdDetailColCount;

        /// <summary>
        /// Set from the filter tree node. A null value is sent to the summary query as 0.
        /// </summary>
        public int? Scope { get; set; }
        public int? ScopeRefId { get; set; }
        /// <summary>
        /// Stays false until the constructor has set FromDate, so the setter's OnLoadData call does
        /// nothing before the grids are set up.
        /// </summary>
        private bool canLoad;
        /// <summary>
        /// One child window instance is reused for every task card click.
        /// </summary>
        private WBTaskControlChildWindow taskCard = new WBTaskControlChildWindow();

        public EmployeeTaskList()
        {
            InitializeComponent();

            // Assign initial values. Should be assigned before adding Page Event handler
            FromDate = SchedulingHelper.GetFromDateBasedOnUserSetting("EmployeeTaskList");

            canLoad = true;
            // These must be read before OnLoadData ever adds day columns, or the baseline would
            // include generated columns.
            grdMainColCount = grdMain.Columns.Count;
            grdDetailColCount = grdDetail.Columns.Count;

            domainContext.PropertyChanged += domainContext_PropertyChanged;

            wbViewStandard.Headline = EnumMessageBasicSettingHelper.GetMessage(65315);

            // The grids are bound once; later loads refill these same collections rather than
            // replacing them.
            grdMain.ItemsSource = domainContext.ScheduleEmployeeTaskSummaryResults;
            grdDetail.ItemsSource = domainContext.ScheduleEmployeeTaskDetailResults;
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The page shows busy while the context is either loading or submitting.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Guards against loads triggered before construction finishes, such as the FromDate
            // assignment in the constructor.
            if (!canLoad)
            {
                return;
            }
            BatchLoader Loader = new BatchLoader(domainContext);
            // Only the initial load also fetches the filter tree. Refresh and Default loads reuse
            // the tree already shown.
            if (e == LoadDataOperationArgs.Initial)
            {
                // Load Filter Panel data
                schedulingBookService.Load<ScheduleWeekListFilterTreeView>(schedulingBookService.GetScheduleWeekListFilterTreeQuery())
                .Completed += ScheduleTaskMatrixPage_Completed;
            }
            isMainLoading = true;
            // Requests a span of 28 starting at the date part of FromDate. Scope and ScopeRefId
            // default to 0 when no tree node has been chosen.
            domainContext.Refresh<ScheduleEmployeeTaskSummaryResult>(domainContext.GetScheduleEmployeeTaskSummaryQuery(FromDate.Date, 28, Scope ?? 0, ScopeRefId ?? 0, false))
                .Completed += (s2, e2) =>
                    {
                        // Day columns from the previous load are removed first, so repeated loads
                        // do not stack up columns.
                        RemoveAutoGeneratedColumns(grdMain);
                        if (domainContext.ScheduleEmployeeTaskSummaryResults.Count > 0)
                        {
                            // The columns follow the first row's DayDatas, and every row binds to
                            // the same indexes. Post-increment gives the first day index 0, the
                            // second index 1, and so on.
                            int _col = 0;
                            foreach (ScheduleEmployeeTaskSummaryDayDataResult item in domainContext.ScheduleEmployeeTaskSummaryResults.FirstOrDefault().DayDatas)
                            {
                                DataGridTemplateColumn _dgCol = new DataGridTemplateColumn();
                                // The header text comes from DaysColumnHeaderConverter applied to
                                // the day's date.
                                _dgCol.Header = new DaysColumnHeaderConverter().Convert(item.DayDate, null, 0, null);
                                // XamlReader parses the formatted template. For the third day,
                                // _col is 2, so every binding targets DayDatas[2].
                                _dgCol.CellTemplate = (DataTemplate)XamlReader.Load(string.Format(TaskSummaryDayDataCellTemplate, _col++));
                                _dgCol.Width = new DataGridLength(55);
                                _dgCol.CanUserReorder = false;
                                _dgCol.CanUserResize = false;
                                _dgCol.CanUserSort = false;
                                _dgCol.IsReadOnly = true;

                                grdMain.Columns.Add(_dgCol);
                            }
                        }
                        // The flag is cleared before loading the detail. If no summary row is
                        // selected, LoadDetailGrid only clears the detail grid.
                        isMainLoading = false;

                        LoadDetailGrid(grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult);
                    };

        }

        void ScheduleTaskMatrixPage_Completed(object sender, EventArgs e)
        {
            // Runs when the filter tree load completes, and hands the loaded nodes to the tree
            // control.
            wbLbxJWeeklyTreeView.TreeViewItemsSource = schedulingBookService.ScheduleWeekListFilterTreeViews;
        }

        private void grdMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skipped during a summary refresh, whose completion handler loads the detail itself.
            if (!isMainLoading)
            {
                LoadDetailGrid(grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult);
            }
        }

        /// <summary>
        /// Clears the detail rows first, so a null summary leaves an empty grid rather than another
        /// resource's tasks. Queries by the summary row's ResourceId with the full FromDate and the
        /// same span of 28.
        /// </summary>
        private void LoadDetailGrid(ScheduleEmployeeTaskSummaryResult taskSummary)
        {
            // Clear detail grid
            domainContext.ScheduleEmployeeTaskDetailResults.Clear();
            if (taskSummary != null)
            {
                domainContext.Load<ScheduleEmployeeTaskDetailResult>(
                    domainContext.GetScheduleEmployeeTaskDetailQuery(taskSummary.ResourceId, FromDate, 28, true, false))
                .Completed += (s2, e2) =>
                    {
                        // Rebuilds the day columns on every detail load, in the same way as the
                        // summary grid.
                        RemoveAutoGeneratedColumns(grdDetail);
                        if (domainContext.ScheduleEmployeeTaskDetailResults.Count > 0)
                        {
                            // Here _col is incremented only at the end of the loop body, so the
                            // template and SortMemberPath use the same index.
                            int _col = 0;
                            foreach (ScheduleEmployeeTaskDetailDayDataResult item in domainContext.ScheduleEmployeeTaskDetailResults.FirstOrDefault().DayDatas)
                            {
                                DataGridTemplateColumn _dgCol = new DataGridTemplateColumn();
                                _dgCol.Header = new DaysColumnHeaderConverter().Convert(item.DayDate, null, 0, null);
                                _dgCol.CellTemplate = (DataTemplate)XamlReader.Load(string.Format(TaskDetailDayDataCellTemplate, _col));
                                _dgCol.Width = new DataGridLength(55);
                                _dgCol.CanUserReorder = false;
                                _dgCol.CanUserResize = false;
                                // Unlike the summary columns, detail day columns can be sorted.
                                // The sort uses that day's Allocated value.
                                _dgCol.CanUserSort = true;
                                _dgCol.IsReadOnly = true;
                                _dgCol.SortMemberPath = "DayDatas[" + _col + "].Allocated";

                                grdDetail.Columns.Add(_dgCol);
                                _col++;
                            }
                        }
                    };
            }
        }

        /// <summary>
        /// Works on a reversed copy of the column list, so columns can be removed during the loop
        /// and the last-added columns go first. Each pass removes one column while the count is
        /// above the XAML baseline. For example, grdMain with 3 declared and 28 day columns (31 in
        /// total) loses the 28 day columns, and then the condition stays false. The grid is
        /// recognised by its Name, so a grid with any other name keeps all its columns.
        /// </summary>
        private void RemoveAutoGeneratedColumns(DataGrid dataGrid)
        {
            List<DataGridColumn> dgAllCols = new List<DataGridColumn>(dataGrid.Columns.Reverse());
            foreach (DataGridColumn dgCol in dgAllCols)
            {
                if (dataGrid.Name == "grdMain" && dataGrid.Columns.Count > grdMainColCount
                    || dataGrid.Name == "grdDetail" && dataGrid.Columns.Count > grdDetailColCount)
                {
                    dataGrid.Columns.Remove(dgCol);
                }
            }
        }

        /// <summary>
        /// Needs a selected summary row. The new task is created for that resource, with start and
        /// end set to now (UTC) and PriorityId 2. The callback reloads the page once the task is
        /// saved.
        /// </summary>
        private void OnNewTask_Click(object sender, RoutedEventArgs e)
        {
            var resource = grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult;
            if (resource == null)
            {
                return;
            }
            // CreateTask returns the dialog, and the fields below are set on it after the call.
            TaskDlg _Task = TaskHelper.CreateTask(false, null,
                (int newTaskId) =>
                {
                    this.OnLoadData(LoadDataOperationArgs.Refresh);
                });
            _Task.NewResId = resource.ResourceId;
            _Task.StartDate = DateTime.Now.ToUtcKind();
            _Task.EndDate = DateTime.Now.ToUtcKind();
            _Task.PriorityId = 2;
            _Task.ContentTab.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Adds an existing task to the selected summary resource and reloads when the helper calls
        /// back.
        /// </summary>
        private void OnExtTask_Click(object sender, RoutedEventArgs e)
        {
            var resource = grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult;
            if (resource == null)
            {
                return;
            }
            TaskHelper.AddExistingTask(resource.ResourceId, null,
                (int taskId, int resId) =>
                {
                    this.OnLoadData(LoadDataOperationArgs.Refresh);
                });
        }

        /// <summary>
        /// The dialog edits a DeepClone of the detail row, so cancelling leaves the grid row
        /// unchanged.
        /// </summary>
        private void OnTimeChange_Click(object sender, RoutedEventArgs e)
        {
            var summary = grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult;
            var detail = grdDetail.SelectedItem as ScheduleEmployeeTaskDetailResult;
            if (detail == null)
            {
                return;
            }
            HoursDlg dlg = new HoursDlg();
            dlg.DataContext = detail.DeepClone();
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    ScheduleEmployeeTaskDetailResult _detailResult = dlg.DataContext as ScheduleEmployeeTaskDetailResult;
                    // The hours come straight from the dialog's text box, so text that does not
                    // parse sends no update.
                    decimal _hours;
                    // For example, "7.5" sends 7.5 hours, while an empty box stops here.
                    if (!decimal.TryParse(dlg.tbxAllocatedHours.Text, out _hours))
                    {
                        return;
                    }
                    // Sends the clone's dates as UTC with the parsed hours. The page reloads only
                    // when CheckError does not report an error.
                    domainContext.PlanTaskUpdate(_detailResult.TaskId, _detailResult.TaskResId, _detailResult.StartDate.ToUtcKind(), _detailResult.EndDate.ToUtcKind(),
                        _hours, 0, 1)
                        .Completed += (s3, e3) =>
                    {
                            if (RIAHelper.CheckError(s3 as OperationBase) == true)
                            {
                                return;
                            }
                            OnLoadData(LoadDataOperationArgs.Refresh);
                        };
                }
            };
            dlg.Show();
        }

        /// <summary>
        /// Recalculates the plan that the selected detail row belongs to. On success it shows a
        /// notice, then reloads.
        /// </summary>
        private void OnAutoSchedule_Click(object sender, RoutedEventArgs e)
        {
            var detail = grdDetail.SelectedItem as ScheduleEmployeeTaskDetailResult;

            if (detail == null)
            {
                return;
            }
            domainContext.PlanRecalc(detail.PlanId).Completed += (s2, e2) =>
            {
                if (RIAHelper.CheckError(s2 as OperationBase) == true)
                    return;

                WorkBookMessageInputBox.Show("Capacity rescheduling done.", "Information", MessageBoxButtons.OK, MessageBoxType.Information, null);
                OnLoadData(LoadDataOperationArgs.Refresh);
            };
        }

        private void OnEditCapacity_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Edits a clone in TaskDateDlg and sends its dates and AllocatedHours only when the dialog
        /// returned true and its DataContext is still a detail row.
        /// </summary>
        private void OnChangeDate_Click(object sender, RoutedEventArgs e)
        {
            var summary = grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult;
            var detail = grdDetail.SelectedItem as ScheduleEmployeeTaskDetailResult;

            if (detail == null)
            {
                return;
            }
            TaskDateDlg dlg = new TaskDateDlg();
            dlg.DataContext = detail.DeepClone();
            dlg.Closed += (s2, e2) =>
            {
                ScheduleEmployeeTaskDetailResult _detail = dlg.DataContext as ScheduleEmployeeTaskDetailResult;
                if (dlg.DialogResult == true && _detail != null)
                {
                    domainContext.PlanTaskUpdate(_detail.TaskId, _detail.TaskResId, _detail.StartDate.ToUtcKind(), _detail.EndDate.ToUtcKind(),
                        _detail.AllocatedHours, null, 2).Completed += (s3, e3) =>
                        {
                            if (RIAHelper.CheckError(s3 as OperationBase) == true)
                            {
                                return;
                            }
                            OnLoadData(LoadDataOperationArgs.Refresh);
                        };
                }
            };
            dlg.Show();
        }

        /// <summary>
        /// The page makes no service call itself; it only reloads when the move dialog closes with
        /// true.
        /// </summary>
        private void OnMoveTask_Click(object sender, RoutedEventArgs e)
        {
            var summary = grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult;
            var detail = grdDetail.SelectedItem as ScheduleEmployeeTaskDetailResult;
            if (detail == null)
            {
                return;
            }
            TaskMoveDlg dlg = new TaskMoveDlg(detail.TaskResId);
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    OnLoadData(LoadDataOperationArgs.Refresh);
                }
            };
            dlg.Show();
        }

        /// <summary>
        /// The dialog's DataContext is expected to be a JobPlanTask, which is given the selected
        /// TaskId before showing. The same object is read back on close and passed to
        /// PlanTaskResAdd.
        /// </summary>
        private void OnAddResource_Click(object sender, RoutedEventArgs e)
        {
            var summary = grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult;
            var detail = grdDetail.SelectedItem as ScheduleEmployeeTaskDetailResult;
            if (detail == null)
            {
                return;
            }
            TaskAddResourceDlg dlg = new TaskAddResourceDlg();
            var jobPlanTask = dlg.DataContext as JobPlanTask;
            jobPlanTask.TaskId = detail.TaskId;
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    JobPlanTask _jobPlanTask = dlg.DataContext as JobPlanTask;
                    domainContext.PlanTaskResAdd(_jobPlanTask).Completed += (s3, e3) =>
                    {
                        if (RIAHelper.CheckError(s3 as OperationBase) == true)
                        {
                            return;
                        }
                        OnLoadData(LoadDataOperationArgs.Refresh);
                    };
                }
            };
            dlg.Show();
        }

        /// <summary>
        /// Asks for confirmation. On Yes, it sends the selected row's own dates and hours, not
        /// values from any dialog.
        /// </summary>
        private void OnTaskHold_Click(object sender, RoutedEventArgs e)
        {
            var summary = grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult;
            var detail = grdDetail.SelectedItem as ScheduleEmployeeTaskDetailResult;
            if (detail == null)
            {
                return;
            }
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64401),
                                                                        MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult != MessageBoxResult.Yes)
                    return;

                // The row captured when the button was clicked is used, even if the selection
                // changed while the box was open.
                domainContext.PlanTaskUpdate(detail.TaskId, detail.TaskResId, detail.StartDate.ToUtcKind(), detail.EndDate.ToUtcKind(),
                    detail.AllocatedHours, 2, 3)
                        .Completed += (s3, e3) =>
                        {
                            if (RIAHelper.CheckError(s3 as OperationBase) == true)
                            {
                                return;
                            }
                            OnLoadData(LoadDataOperationArgs.Refresh);
                        };

            };
            msg.Show();
        }

        /// <summary>
        /// Asks for confirmation, then marks the selected row's task resource as done and reloads
        /// on success.
        /// </summary>
        private void OnTaskDone_Click(object sender, RoutedEventArgs e)
        {
            var summary = grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult;
            var detail = grdDetail.SelectedItem as ScheduleEmployeeTaskDetailResult;
            if (detail == null)
            {
                return;
            }
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(63401),
                                                                        MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult != MessageBoxResult.Yes)
                    return;

                domainContext.PlanTaskSetDone(detail.TaskResId).Completed += (s3, e3) =>
                {
                    if (RIAHelper.CheckError(s3 as OperationBase) == true)
                    {
                        return;
                    }
                    OnLoadData(LoadDataOperationArgs.Refresh);
                };
            };
            msg.Show();
        }

        /// <summary>
        /// Opens the shared task card for the selected task. When the card reports NeedToRefresh,
        /// only the detail grid is reloaded, for the current summary row.
        /// </summary>
        private void OnTaskCard_Click(object sender, RoutedEventArgs e)
        {
            var detail = grdDetail.SelectedItem as ScheduleEmployeeTaskDetailResult;
            if (detail == null)
            {
                return;
            }
            taskCard.TaskId = detail.TaskId;
            taskCard.Closed += (s2, e2) =>
            {
                if (taskCard.wbTaskControl.NeedToRefresh)
                {
                    LoadDetailGrid(grdMain.SelectedItem as ScheduleEmployeeTaskSummaryResult);
                }
            };
            taskCard.Show();
        }

        private void ResourceImage_Loaded_1(object sender, System.Windows.RoutedEventArgs e)
        {
            var resourceImage = sender as ResourceImage;

            // A resource with id 0 gets a packaged image read from the application resource
            // stream. Other images are left as the control set them.
            if (resourceImage.ResourceId == 0)
            {
                System.Windows.Media.Imaging.BitmapImage bmp = new System.Windows.Media.Imaging.BitmapImage();
                string resPath = @"WorkBook.SharedResources;component/Resources/ResourcesTopbar.png";
                System.IO.Stream sr = Application.GetResourceStream(new Uri(resPath, UriKind.RelativeOrAbsolute)).Stream;
                bmp.SetSource(sr); sr.Close();
                resourceImage.image.Source = bmp;
            }
        }

        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            RadioButton rdoBtn = sender as RadioButton;
            // The radio button's Tag holds the navigation target passed to MainPage.
            MainPage.Instance.NavigateTo(rdoBtn.Tag.ToString());
        }
        /// <summary>
        /// The new tree item is expected to be a CustomTreeViewItem wrapping a
        /// ScheduleWeekListFilterTreeView. Its scope values are taken, then the grids reload with a
        /// Default load, which does not fetch the tree again.
        /// </summary>
        private void wbLbxJWeeklyTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            Scope = ((ScheduleWeekListFilterTreeView)(e.NewValue as CustomTreeViewItem).DataItem).Scope;
            ScopeRefId = ((ScheduleWeekListFilterTreeView)(e.NewValue as CustomTreeViewItem).DataItem).ScopeRefId;

            OnLoadData(LoadDataOperationArgs.Default);
        }
    }
}

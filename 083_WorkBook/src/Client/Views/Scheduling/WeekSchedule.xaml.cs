/*
 * A page that shows a grid of resources with one column per day over one to four weeks, followed
 * by a total column and an hours-not-allocated column, plus a task list panel for the selected
 * resource. Filter values (start date, week count, scope, scope reference, contacts flag) come
 * from the scheduling menu, the filter tree or settings. Changing them reloads the resource rows
 * through the shared domain context, but only after the first load has finished. Selecting a row
 * or clicking a cell runs LoadTaskListData, which turns the current column into a date range and
 * scope and re-queries the task list only when those inputs change. The week count, scope and
 * panel placement are saved as app settings so the page reopens in the same state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
// using WorkBook.Client.Resources.Themes; (namespace held by no part)
using WorkBook.Client.Views.Scheduling.Controls;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Scheduling
{
    [UriMapping("Scheduling/SchedulingViews/Weekschedule")]
    public partial class WeekSchedule : BasePageView
    {
        #region Field&Properties
        /// <summary>
        /// Settings key under which the chosen week count is saved and read back on INIT.
        /// </summary>
        private const string WeeklyScheduleWeek = "WeeklyScheduleWeek";
        /// <summary>
        /// The resource grid and the task list panel both bind to collections held by this one
        /// context, and any property change on it updates IsBusy.
        /// </summary>
        private SchedulingBookDomainContext domainService = new SchedulingBookDomainContext();
        /// <summary>
        /// Resource to find again after a reload started by the task list; the load completion
        /// handler reselects it and then clears this field.
        /// </summary>
        private ScheduleWeekListResources_New4WeekResult LastKnowResource;
        /// <summary>
        /// Stays false until the first resource load completes, so property setters run during INIT
        /// do not start extra loads.
        /// </summary>
        private bool IsFirstTimeLoaded;
        private DateTime? fromDate;
        private int? scope;
        private int? scopeRefId;
        private bool? showContacts;
        private int? weeks;
        private ControlState controlState;
        private ScheduleWeekListResources_New4WeekResult selectedItem;
        /// <summary>
        /// A value of 0 means nothing is cached yet, and ControlStateFromSettings then reads the
        /// saved setting instead.
        /// </summary>
        private int controlStateFromSettings;
        /// <summary>
        /// Together with the next four fields, this caches the inputs of the last task list query
        /// so LoadTaskListData can skip a repeat. lastIndex is also the column used to refocus a
        /// row after a reload.
        /// </summary>
        private int? lastIndex;
        private int? lastResId;
        private DateTime? lastNewFromDate;
        private DateTime? lastNewToDate;
        private int? lastScope;
        /// <summary>
        /// A string.Format template: {0} is the value property, {1} the day number passed to both
        /// converters, {2} the tooltip property. Doubled braces turn into the literal braces the
        /// binding markup needs. Both rectangles scale upward from their bottom edge, so each cell
        /// shows a bar whose color and height come from the converters, with a darkening gradient
        /// on top.
        /// </summary>
        private static readonly string DayDataCellTemplate2 =
                    @"<DataTemplate 
                xmlns=""http://schemas.microsoft.com/client/2007"" 
                xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                xmlns:converter=""clr-namespace:WorkBook.Client.Converter;assembly=WorkBook.Client""
                xmlns:local=""clr-namespace:WorkBook.Client.Views.Scheduling;assembly=WorkBook.Client"">
            <Grid>
                <Grid.Resources>
                    <converter:BackGroundConverter x:Key=""BackGroundConverter"" />
                    <local:CellConverter x:Key=""CellConverter"" />
                    <local:CellScaleConverter x:Key=""CellScaleConverter"" />
                </Grid.Resources>
                <Grid Style=""{{StaticResource GridFillCell}}"" ToolTipService.ToolTip=""{{Binding {2}}}"">
                    <!--DB color-->
                    <Rectangle RenderTransformOrigin=""0.5,1"">
                        <Rectangle.Fill>
                            <LinearGradientBrush>
                                <GradientStop Color=""{{Binding Converter={{StaticResource CellConverter}}, ConverterParameter='{1}'}}"" Offset=""0"" />
                            </LinearGradientBrush>
                        </Rectangle.Fill>
                        <Rectangle.RenderTransform>
                            <CompositeTransform ScaleY=""{{Binding Converter={{StaticResource CellScaleConverter}}, ConverterParameter='{1}'}}"" />
                        </Rectangle.RenderTransform>
                    </Rectangle>

                    <!--Gradient color-->
                    <Rectangle RenderTransformOrigin=""0.5,1"">
                        <Rectangle.Fill>
                            <LinearGradientBrush EndPoint=""0,0"" StartPoint=""0,1"">
                             <GradientStop Offset=""1"" Color=""Transparent""/>
					         <GradientStop Color=""#33000000""/>   
                            </LinearGradientBrush>
                        </Rectangle.Fill>
                        <Rectangle.RenderTransform>
                            <CompositeTransform ScaleY=""{{Binding Converter={{StaticResource CellScaleConverter}}, ConverterParameter='{1}'}}"" />
                        </Rectangle.RenderTransform>
                    </Rectangle>

                    <!--Text-->
                    <TextBlock Style=""{{StaticResource WBColumnNumberTextBlock}}"" Text=""{{Binding {0}, StringFormat=N2}}"" FontSize=""10""/>
                </Grid>
            </Grid>
        </DataTemplate>";
        /// <summary>
        /// Only {0} is replaced here: the bound property whose value is shown with two decimals and
        /// no bar.
        /// </summary>
        private static readonly string HoursNotAllocedCellTemplate =
                    @"<DataTemplate 
                        xmlns=""http://schemas.microsoft.com/client/2007"" 
                        xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                        xmlns:converter=""clr-namespace:WorkBook.Client.Converter;assembly=WorkBook.Client"">
                    <Grid>
                        <Grid.Resources>
                            <converter:BackGroundConverter x:Key=""BackGroundConverter"" />
                        </Grid.Resources>
                        <Grid Style=""{{StaticResource GridFillCell}}"">
                            <TextBlock Style=""{{StaticResource WBColumnNumberTextBlock}}"" Text=""{{Binding {0}, StringFormat=N2}}"" FontSize=""10""/>
                        </Grid>
                    </Grid>
                </DataTemplate>";
        /// <summary>
        /// Same bar layout as the day template, but both converters always get 'Total', and only
        /// {0}, the bound value property, is filled in.
        /// </summary>
        private static readonly string TotalCellTemplate =
                       @"<DataTemplate 
                xmlns=""http://schemas.microsoft.com/client/2007"" 
                xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                xmlns:converter=""clr-namespace:WorkBook.Client.Converter;assembly=WorkBook.Client""
                xmlns:local=""clr-namespace:WorkBook.Client.Views.Scheduling;assembly=WorkBook.Client"">
            <Grid>
                <Grid.Resources>
                    <converter:BackGroundConverter x:Key=""BackGroundConverter"" />
                    <local:CellConverter x:Key=""CellConverter"" />
                    <local:CellScaleConverter x:Key=""CellScaleConverter"" />
                </Grid.Resources>
                <Grid Style=""{{StaticResource GridFillCell}}"">
                    <!--Color-->
                    <Rectangle RenderTransformOrigin=""0.5,1"">
                        <Rectangle.Fill>
                            <LinearGradientBrush>
                                <GradientStop Color=""{{Binding Converter={{StaticResource CellConverter}}, ConverterParameter='Total'}}"" Offset=""0"" />
                            </LinearGradientBrush>
                        </Rectangle.Fill>
                        <Rectangle.RenderTransform>
                            <CompositeTransform ScaleY=""{{Binding Converter={{StaticResource CellScaleConverter}}, ConverterParameter='Total'}}"" />
                        </Rectangle.RenderTransform>
                    </Rectangle>
                    <!--Gradient color-->
                    <Rectangle RenderTransformOrigin=""0.5,1"">
                        <Rectangle.Fill>
                            <LinearGradientBrush EndPoint=""0,0"" StartPoint=""0,1"">
                             <GradientStop Offset=""1"" Color=""Transparent""/>
					         <GradientStop Color=""#33000000""/>   
                            </LinearGradientBrush>
                        </Rectangle.Fill>
                        <Rectangle.RenderTransform>
                            <CompositeTransform ScaleY=""{{Binding Converter={{StaticResource CellScaleConverter}}, ConverterParameter='Total'}}"" />
                        </Rectangle.RenderTransform>
                    </Rectangle>
                    <!--Text-->
                    <TextBlock Style=""{{StaticResource WBColumnNumberTextBlock}}"" Text=""{{Binding {0}, StringFormat=N2}}"" FontSize=""10""/>
                </Grid>
            </Grid>
        </DataTemplate>";

        public ControlState ControlState
        {
            get
            {
                return controlState;
            }
            set
            {
                // Setting the state that is already active toggles the panel off. This is how
                // clicking the same placement button twice hides the task list.
                if (controlState == value)
                    controlState = Client.Views.Scheduling.ControlState.None;
                else
                    controlState = value;

                UpdatePlacering(controlState);
                // The requested value is saved, not the toggled result, so after toggling off the
                // setting still holds the last side chosen.
                ControlStateFromSettings = (int)value;
            }
        }
        public DateTime? FromDate
        {
            get
            {
                return fromDate;
            }
            set
            {
                fromDate = value;
                NotifyPropertyChanged("FromDate");

                // During INIT this is still false, so the first date assignment only updates
                // headers and does not load.
                if (IsFirstTimeLoaded)
                    OnLoadData(LoadDataOperationArgs.NEW);

                // Day columns already exist here, so only their header text changes. New columns
                // are built only by the Weeks setter.
                SetColumnsHeader(value);
            }
        }

        

        private void SetColumnsHeader(DateTime? dt)
        {
            var dtParam = dt ?? DateTime.Now;
            var conv = new DaysColumnHeaderConverter();
            // With Weeks null, Weeks * 7 is null and the comparison is false, so the loop does
            // nothing. This is the case on the first INIT assignment of FromDate.
            for (int i = 0; i < Weeks * 7; i++ )
            {
                // The i + 1 offset skips the one column in front of the day columns.
                // GetCurrentColumnIndex and the refocus in OnLoadData assume the same layout.
                grdMain.Columns[i + 1].Header = conv.Convert(dtParam, null, i, null).ToString();
            }
        }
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
                // The scope is saved but not reloaded here. Callers set ScopeRefId next and then
                // call OnLoadData themselves.
                SettingHelper.UpdateAppSetting<int>("WeekSchedule_Scope", scope);
            }
        }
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
                SettingHelper.UpdateAppSetting<int>("WeekSchedule_ScopeRefId", scopeRefId);
            }
        }
        public bool? ShowContacts
        {
            get
            {
                // A null value is read as false, so the query never receives null for this filter.
                return showContacts ?? false;
            }
            set
            {
                showContacts = value;
                NotifyPropertyChanged("ShowContacts");

                if (IsFirstTimeLoaded)
                    OnLoadData(LoadDataOperationArgs.NEW);
            }
        }
        public int? Weeks
        {
            get
            {
                return weeks;
            }
            set
            {
                weeks = value;

                // Values above 4 are clamped. For example, 6 is stored briefly, then the text box
                // shows "4" and the recursive assignment runs the else branch with 4.
                if (value > 4 && value != null)
                {
                    wbnWeeks.Text = "4";
                    Weeks = 4;
                }
                else
                {
                    NotifyPropertyChanged("Weeks");

                    // The reload request goes out before the columns are rebuilt below.
                    if (IsFirstTimeLoaded)
                        OnLoadData(LoadDataOperationArgs.NEW);

                    SettingHelper.UpdateAppSetting<int>(WeeklyScheduleWeek, value);
                    // This passes FromDate, but AddColumns always rebuilds every day, total and
                    // hours column from the weeks field.
                    AddColumns(FromDate);
                }
            }
        }
        public ScheduleWeekListResources_New4WeekResult SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                // A different resource clears lastIndex, so the cache check in LoadTaskListData
                // fails and the task list is always re-queried for the new row.
                if (selectedItem != value)
                    lastIndex = null;

                selectedItem = value;
                NotifyPropertyChanged("SelectedItem");
                weekScheduleTaskList.TaskControlBar.SelectedItemMain = value;

                // This runs even when the same item is assigned again. The cache in
                // LoadTaskListData then decides whether to query.
                LoadTaskListData();
            }
        }
        public int ControlStateFromSettings
        {
            get
            {
                // Until a value is assigned, each read goes to the saved setting again.
                if (controlStateFromSettings == 0)
                    return SettingHelper.GetAppSetting<int>("WeeklySchedulingControlState");
                else
                    return controlStateFromSettings;

            }
            set
            {
                SettingHelper.UpdateAppSetting<int>("WeeklySchedulingControlState", value);
                controlStateFromSettings = value;
            }
        }

        #endregion




        public WeekSchedule()
        {
            // The setters write these values straight back to the same settings keys, so restoring
            // them does not change what is saved.
            Scope = SettingHelper.GetAppSetting<int>("WeekSchedule_Scope");
            ScopeRefId = SettingHelper.GetAppSetting<int>("WeekSchedule_ScopeRefId");

            NewLoadDataMethod = true;
            InitializeComponent();
            this.domainService.PropertyChanged +=domainService_PropertyChanged;
            this.grdMain.ItemsSource = domainService.ScheduleWeekListResources_New4WeekResults;
            // These menu events drive the week count, start date and filter selection while this
            // page is open.
            MainPage.Instance.Menu.SchedulingMenu.SchedulingWeeknumberChange += SchedulingMenu_SchedulingWeeknumberChange;
            MainPage.Instance.Menu.SchedulingMenu.SchedulingDateChange += SchedulingMenu_SchedulingDateChange;
            MainPage.Instance.Menu.SchedulingMenu.SchedulingWeeklyItemChange += SchedulingMenu_SchedulingWeeklyItemChange;
            
            weekScheduleTaskList.DetailGridRefresh += weekScheduleTaskList_DetailGridRefresh;
            weekScheduleTaskList.MainGridRefresh += weekScheduleTaskList_MainGridRefresh;
            // The last argument (handledEventsToo) also receives clicks the grid has already
            // handled, so the handler below still runs.
            AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler(MouseLeftButton_Up), true);
        }

        /// <summary>
        /// A click on another cell of the already selected row raises no SelectionChanged.
        /// Reassigning SelectedItem here makes the task list follow the new column.
        /// </summary>
        private void MouseLeftButton_Up(object sender, MouseButtonEventArgs e)
        {
            var hasFocus = grdMain.HasFocus;
            if (hasFocus)
                SelectedItem = grdMain.SelectedItem as ScheduleWeekListResources_New4WeekResult;
        }

        void weekScheduleTaskList_MainGridRefresh()
        {
            // Remembered so the completion handler in OnLoadData can find and focus the same
            // resource in the reloaded rows.
            LastKnowResource = SelectedItem;
            OnLoadData(LoadDataOperationArgs.NEW);
        }

        void weekScheduleTaskList_DetailGridRefresh(int? scope)
        {
            // Clearing lastIndex defeats the query cache, so the task list reloads with the given
            // scope even when nothing else changed.
            lastIndex = null;
            LoadTaskListData(scope);
        }

        void SchedulingMenu_SchedulingWeeklyItemChange(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            Scope = ((e.NewValue as CustomTreeViewItem).DataItem as ScheduleWeekListFilterTreeView).Scope;
            ScopeRefId = ((e.NewValue as CustomTreeViewItem).DataItem as ScheduleWeekListFilterTreeView).ScopeRefId;

                // Unlike the tree view handler below, this reloads without first checking for a
                // selection.
                OnLoadData(LoadDataOperationArgs.NEW);
        }

        void SchedulingMenu_SchedulingDateChange(DateTime? date)
        {
            FromDate = date;
        }

        void SchedulingMenu_SchedulingWeeknumberChange(int? weeknumber)
        {
            Weeks = weeknumber;
        }

        void domainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any change on the context re-reads its busy state, so the page busy indicator
            // follows outstanding loads and refreshes.
            IsBusy = domainService.IsBusy();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.INIT)
            {
                // Because IsFirstTimeLoaded is still false, neither assignment starts a load.
                // FromDate sets headers, and Weeks saves the count and builds the columns.
                FromDate = DateTime.Now;
                // If no week count was saved, one week is used.
                Weeks = SettingHelper.GetAppSetting<int?>(WeeklyScheduleWeek) ?? 1;

                // The filter tree loads separately and gets its items source only once that query
                // completes.
                domainService.Load<ScheduleWeekListFilterTreeView>(domainService.GetScheduleWeekListFilterTreeQuery()).Completed += 
                        (ss, ee) =>
                        {
                            wbLbxJWeeklyTreeView.TreeViewItemsSource = domainService.ScheduleWeekListFilterTreeViews;
                        };
                
            }

            // Old rows are cleared before the query is issued, so the grid is empty until the new
            // results arrive.
            domainService.ScheduleWeekListResources_New4WeekResults.Clear();
            domainService.Load<ScheduleWeekListResources_New4WeekResult>(domainService.GetScheduleWeekListResourceses_New4WeekQuery(FromDate, Scope, ScopeRefId, ShowContacts, Weeks)).Completed += (ss, ee) =>

                {
                    if (LastKnowResource != null)
                    {
                        // Rows are matched by ResourceId, since the reloaded entities are new
                        // objects.
                        var newRes = domainService.ScheduleWeekListResources_New4WeekResults.FirstOrDefault(x => x.ResourceId == LastKnowResource.ResourceId);
                        if (newRes != null)
                        {
                            // lastIndex is a day index starting at 0, so adding 1 gives the grid
                            // column. When it is null, column 0 is focused.
                            grdMain.FocusOnNewRow((lastIndex ?? -1) + 1, newRes);
                            grdMain.ScrollIntoView(newRes, grdMain.Columns[(lastIndex ?? -1) + 1]);
                            // Clearing the cache before LoadTaskListData forces a fresh task list
                            // query for the refocused row.
                            lastResId = null;
                            lastNewFromDate = null;
                            lastNewToDate = null;
                            lastScope = null;
                            lastIndex = null;
                            LoadTaskListData();
                            LastKnowResource = null;
                        }
                    }

                    // From here on, changes to FromDate, ShowContacts and Weeks reload the grid.
                    if (!IsFirstTimeLoaded)
                        IsFirstTimeLoaded = true;
                };

           
            double end = Convert.ToDouble(Weeks*6);
            DateTime? endTime = FromDate.Value.AddDays(end);
        }

        private void RemoveAutoGeneratedColumns(WBDataGrid dataGrid)
        {
            // The loop works on a copy, because removing columns while enumerating the grid's own
            // collection would change the collection being iterated.
            var collect = new List<DataGridColumn>(dataGrid.Columns);
            foreach (var dg in collect)
            {
                // Only WBTemplateColumn columns are kept. Every day, total and hours column added
                // by an earlier AddColumns call is removed here.
                if (!(dg is Controls.WBDataGridColumns.WBTemplateColumn))
                {
                    dataGrid.Columns.Remove(dg);
                }
            }
        }
        private void AddColumns(DateTime? dt)
        {
            RemoveAutoGeneratedColumns(grdMain);
            
            var dtParam = dt ?? DateTime.Now;
            var conv = new DaysColumnHeaderConverter();

            // This uses the weeks field, so a null week count creates no day columns, but the
            // total and hours columns are still added.
            for (int i = 0; i < (weeks ?? 0)*7; i++)
            {
                var ddc = new DataGridTemplateColumn();
                ddc.Header = conv.Convert(dtParam, null, i, null).ToString();
                ddc.HeaderStyle = App.Current.Resources["FontSize9Header"] as System.Windows.Style;
                // Day i binds to property "U" plus i + 1, with i + 1 as the converter parameter
                // and "ToolTip" plus i + 1 as the tooltip. For example, i = 0 gives U1, "1" and
                // ToolTip1.
                var t = "U" + (1 + i).ToString();
                var del = (1 + i).ToString();
                var tooltip = "ToolTip" + (1 + i).ToString();
                // XamlReader builds a separate template for each column from the formatted string.
                ddc.CellTemplate = (DataTemplate)XamlReader.Load(string.Format(DayDataCellTemplate2, t, del, tooltip));
                ddc.CanUserReorder = false;
                ddc.CanUserResize = false;
                ddc.CanUserSort = false;
                // The grid cancels every edit in grdMain_BeginningEdit, so leaving cells editable
                // only lets a cell click update the selection.
                ddc.IsReadOnly = false;
                ddc.Visibility = dtParam.AddDays(i).Date >= dtParam.AddDays((Weeks ?? 1) * 7).Date ? Visibility.Collapsed : Visibility.Visible;
                grdMain.Columns.Add(ddc);
            }

            var totat = new DataGridTemplateColumn();
            totat.Header = SharedResources.Language.Strings.IDS_TOTAL;
            totat.HeaderStyle = App.Current.Resources["FontSize9Header"] as System.Windows.Style;
            // The total column always binds UWeek and sits right after the last day column, at day
            // index weeks*7 in GetCurrentColumnIndex terms.
            totat.CellTemplate = (DataTemplate)XamlReader.Load(string.Format(TotalCellTemplate, "UWeek"));
            totat.CanUserReorder = false;
            totat.CanUserResize = false;
            totat.CanUserSort = false;
            totat.IsReadOnly = true;
            grdMain.Columns.Add(totat);

            // The last column has no header text, only a header style, and binds HoursNotAlloced.
            // Its day index is weeks*7+1, which LoadTaskListData maps to scope 7.
            var londa = new DataGridTemplateColumn();
            londa.HeaderStyle = App.Current.Resources["HoursNotAllocedHeader"] as System.Windows.Style;
            var ttheta = "HoursNotAlloced";
            londa.CellTemplate = (DataTemplate)XamlReader.Load(string.Format(HoursNotAllocedCellTemplate, ttheta));
            londa.CanUserReorder = false;
            londa.CanUserResize = false;
            londa.CanUserSort = false;
            londa.IsReadOnly = false;
            grdMain.Columns.Add(londa);
        }
        private void ShowControl_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            // Tag "Right" or "Bottom" picks the side. Clicking the active side again hides the
            // panel through the toggle in the ControlState setter.
            if (button.Tag.ToString() == "Right")
                ControlState = ControlState.Right;
            else if (button.Tag.ToString() == "Bottom")
                ControlState = ControlState.Bottom;

            // Changing the layout can shrink the grid, so the selected row is scrolled back into
            // view.
            grdMain.ScrollIntoView(SelectedItem);
        }
        private int GetCurrentColumnIndex()
        {
            // Subtracting 1 makes the first day column 0. The leading column gives -1, the total
            // column gives weeks*7 and the hours column gives weeks*7+1.
            return grdMain.Columns.IndexOf(grdMain.CurrentColumn) - 1;
        }
        private void UpdatePlacering(ControlState value)
        {
            // Everything is first reset to the hidden state, so None leaves the panel and both
            // splitters collapsed with auto-sized space.
            ControlRight.Width = GridLength.Auto;
            ControlBottom.Height = GridLength.Auto;

            weekScheduleTaskList.Visibility = Visibility.Collapsed;
            VerticalSplitter.Visibility = Visibility.Collapsed;
            HorizontalSplitter.Visibility = Visibility.Collapsed;

            switch (value)
            {
                case ControlState.Right:
                    {
                        weekScheduleTaskList.Visibility = Visibility.Visible;
                        VerticalSplitter.Visibility = Visibility.Visible;
                        HorizontalSplitter.Visibility = Visibility.Collapsed;
                        // The right-hand layout gives column 2 star width and lets the task list
                        // span rows 0 and 1 next to the grid.
                        ControlRight.Width = new GridLength(1, GridUnitType.Star);
                        Grid.SetColumn(weekScheduleTaskList, 2);
                        Grid.SetRow(weekScheduleTaskList, 0);
                        Grid.SetRowSpan(weekScheduleTaskList, 2);
                        Grid.SetColumnSpan(weekScheduleTaskList, 1);
                    }
                    break;
                case ControlState.Bottom:
                    {
                        weekScheduleTaskList.Visibility = Visibility.Visible;
                        VerticalSplitter.Visibility = Visibility.Collapsed;
                        HorizontalSplitter.Visibility = Visibility.Visible;
                        // The bottom layout gives row 3 star height and lets the task list span
                        // all three columns under the grid.
                        ControlBottom.Height = new GridLength(1, GridUnitType.Star);
                        Grid.SetColumn(weekScheduleTaskList, 0);
                        Grid.SetColumnSpan(weekScheduleTaskList, 3);
                        Grid.SetRow(weekScheduleTaskList, 3);
                        Grid.SetRowSpan(weekScheduleTaskList, 1);
                    }
                    break;
            }
        }
        private void grdMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SelectedItem = grdMain.SelectedItem as ScheduleWeekListResources_New4WeekResult;
        }
        /// <summary>
        /// Every edit is cancelled. Starting an edit only serves to update the selection and the
        /// task list.
        /// </summary>
        private void grdMain_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            SelectedItem = grdMain.SelectedItem as ScheduleWeekListResources_New4WeekResult;
            e.Cancel = true;
        }
        private void LoadTaskListData(int? scope = null)
        {
            // With no row selected, the task list is emptied and no query is made.
            if (SelectedItem == null)
            {
                domainService.ScheduleWeekListResourceTaskListResults.Clear();
                return;
            }
            // The panel opens automatically on the first selection, using the saved placement.
            if (weekScheduleTaskList.Visibility == Visibility.Collapsed)
                OpenWeekScheduleTaskList();

            var index = GetCurrentColumnIndex();
            DateTime? startTime;
            DateTime? endTime;

            // The whole-period range ends Weeks*7-1 days after FromDate. For example, 2 weeks gives
            // FromDate plus 13 days.
            double end = Convert.ToDouble((weeks??0) * 7 - 1);
            // The number of day columns. The total column sits at this index and the hours column
            // at one past it.
            var days = (weeks ?? 0) * 7;

            // Only an explicit scope from the task list's own refresh skips this mapping.
            // Otherwise the clicked column picks the scope and it is pushed to the task list.
            if (!scope.HasValue)
            {
                // Kolla vad current index då är.
                if (index == -1 || index == days)
                {
                    // Scope is always null on this path, so the leading and total columns always
                    // give scope 1.
                    if (scope == 6 || scope == null)
                    {
                        scope = 1;
                    }
                }
                else if(index >= 0 && index < days)
                {
                    // A single day column gives scope 6.
                    scope = 6;
                }
                else if (index == days + 1)
                {
                    // The hours-not-allocated column gives scope 7.
                    scope = 7;
                }
                weekScheduleTaskList.Scope = scope;
            }
            // The leading, total and hours columns query the whole period. A day column queries
            // only its own date. For example, with 2 weeks and index 3, both start and end are
            // FromDate plus 3 days.
            if (index == -1 || index >= days)
                startTime = FromDate;
            else
                startTime = FromDate.Value.AddDays(index);

            if (index == -1 || index >= days)
                endTime = FromDate.Value.AddDays(end);
            else
                endTime = startTime;
            
            weekScheduleTaskList.TaskControlBar.StartDate = startTime ?? DateTime.Now;
            weekScheduleTaskList.TaskControlBar.EndDate = endTime ?? DateTime.Now;

            // Matching resource, dates, scope and column means the shown results are already
            // current, so nothing is queried again.
            if ((lastResId == SelectedItem.ResourceId) && (lastNewFromDate == startTime) && (lastNewToDate == endTime) && (lastScope == scope) && (lastIndex == index))
                return;

            // The cache is updated before the query completes, so a repeat call made while the
            // query runs is also skipped.
            lastResId = SelectedItem.ResourceId;
            lastNewFromDate = startTime;
            lastNewToDate = endTime;
            lastScope = scope;
            lastIndex = index;

            if (SelectedItem == null)
                return;

            // Refresh reloads the task list collection on the shared context. The same collection
            // is cleared when the selection becomes empty.
            domainService.Refresh<ScheduleWeekListResourceTaskListResult>(domainService.GetScheduleWeekListResourceTaskListQuery(SelectedItem.ResourceId, startTime, endTime, scope)).Completed += (s, e) =>
            {
                // The selection may have been cleared while the query was running. In that case
                // the task list is left unbound.
                if (SelectedItem == null)
                    return;

                weekScheduleTaskList.TaskControlBar.ResourceId = SelectedItem.ResourceId;
                weekScheduleTaskList.grdMain.ItemsSource = domainService.ScheduleWeekListResourceTaskListResults;
            };
        }
        private void OpenWeekScheduleTaskList()
        {
            // The panel opens only when no placement is active. A saved value of 0 defaults to the
            // bottom layout.
            if (ControlState == ControlState.None || (int)ControlState == 0)
            {
                ControlState = ControlStateFromSettings == 0 ? ControlState.Bottom : (ControlState)ControlStateFromSettings;
                grdMain.ScrollIntoView(SelectedItem);
            }
        }
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as RadioButton;
            // The button Tag holds the navigation target passed to SchedulingBook.
            SchedulingBook.Instance.NavigateTo(button.Tag.ToString(), 2);
        }
        private void wbLbxJWeeklyTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // When the tree has no selection, the handler does nothing, so clearing the tree keeps
            // the current filter and rows.
            if (wbLbxJWeeklyTreeView.SelectedItem != null)
            {
                Scope = ((e.NewValue as CustomTreeViewItem).DataItem as ScheduleWeekListFilterTreeView).Scope;
                ScopeRefId = ((e.NewValue as CustomTreeViewItem).DataItem as ScheduleWeekListFilterTreeView).ScopeRefId;

                // Scope and ScopeRefId are both set before this single reload, so the query never
                // mixes an old and a new value.
                OnLoadData(LoadDataOperationArgs.NEW);
            }
        }
    }
}

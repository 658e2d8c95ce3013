/*
 * Shows a weekly grid of resources with seven day columns, a week total and an hours-not-allocated
 * column, all built at runtime from XAML strings, plus a task list control that opens to the right
 * of or below the grid. A date chosen in the shared scheduling menu sets FromDate, whose change
 * notification clears the domain context, rebuilds the columns and reloads the data source;
 * LoadedData then rebinds the grid. Choosing a tree item in the menu sets Scope and ScopeRefId,
 * sets the caption and reloads without rebuilding columns. Starting a cell edit is cancelled and
 * used instead to load the task list for the selected resource and day or week. IsBusy follows the
 * domain context's loading and submitting state and makes every reload handler return early, while
 * the task list placement is kept in an app setting.
 */
namespace WorkBook.Client.Views.Scheduling
{
    #region Namespace
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Markup;
    using System.Windows.Shapes;

    // using Microsoft.Windows.Controls; (namespace held by no part)
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;

    // using ServiceReference; (namespace held by no part)
    using SharedResources.Language;

    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;
    using WorkBook.Client.Converter;

    using WorkBook.Server.Services.SchedulingBook;
    // using WorkBook.Server.Services.AuthenticationBook; (namespace held by no part)
    // using WorkBook.Server.Services.SecurityBook; (namespace held by no part)
    using System.Text;
    // using WorkBook.Server.Services.DataSet; (namespace held by no part)
    using WorkBook.UI.Infrastructure.View;
   
    #endregion

    [UriMapping("Scheduling/SchedulingViews/Weekschedule")]
    public partial class WeeklySchedule2 : BasePageView
    {
        #region Fields
        /// <summary>
        /// Taken from the page resources in the constructor; both entity collections the grids show
        /// live here and are cleared before each reload.
        /// </summary>
        SchedulingBookDomainContext domainContext;
        /// <summary>
        /// Created in code rather than XAML, added to LayoutRoot, and given its grid cell, span and
        /// visibility by UpdatePlacering.
        /// </summary>
        WeeklyScheduleTaskList weeklyScheduleTaskList;
        /// <summary>
        /// Current task list placement; None means the list is hidden.
        /// </summary>
        ControlState controlState;

        /// <summary>
        /// Backing field for FromDate; stays null until the menu date picker sets it.
        /// </summary>
        DateTime? fromDate;

        /// <summary>
        /// Row captured in grdMain_BeginningEdit; LoadTaskListDataGrid reads its ResourceId and
        /// ResourceName and skips the caption and the load while it is null.
        /// </summary>
        ScheduleWeekListResourcesTable selected;

        private int currentColumnIndex;


        #endregion

        #region Properties
        /// <summary>
        /// Ny dato for Skemalægnings-ugeplan.
        /// </summary>
        public DateTime? FromDate
        { 
            // Each set raises PropertyChanged, which WeeklySchedule2_PropertyChanged turns into a
            // column rebuild and a full reload unless IsBusy.
            set 
            {
                fromDate = value;
                NotifyPropertyChanged("FromDate");
            } 

            get 
            { 
                // A null date gives the current time, so the getter never returns null and
                // LoadTaskListDataGrid can use FromDate.Value safely.
                return fromDate ?? DateTime.Now;
            } 
        }

        private int? scope;
        /// <summary>
        /// Nyt scope for Skemalægnings-ugeplan.
        /// </summary>
        public int? Scope
        {
            set
            {
                scope = value;
                NotifyPropertyChanged("Scope");
            }
            get
            {
                // Null reads as 0.
                return scope ?? 0;
            }
        }
        private int? scopeRefId;
        /// <summary>
        /// Nyt scope ref id for Skemalægnings-ugeplan.
        /// </summary>
        public int? ScopeRefId
        {
            set
            {
                scopeRefId = value;
                NotifyPropertyChanged("ScopeRefId");
            }
            get
            {
                // Null reads as 1.
                return scopeRefId ?? 1;
            }
        }

        /// <summary>
        /// Zero means this instance has not stored a placement yet, so the property getter falls
        /// back to the saved app setting.
        /// </summary>
        int controlStateFromSettings;

        /// <summary>
        /// The state of the weeklyScheduleTaskList control.
        /// </summary>
        public ControlState ControlState
        {
            get
            {
                return controlState;
            }

            set
            {
                // Assigning the state that is already current toggles it off: pressing Right twice
                // gives Right, then None, which hides the list.
                if (controlState == value)
                {
                    controlState = ControlState.None;
                }
                else
                {
                    controlState = value;
                }
                
                // Placement is applied from the resulting state, which may be None after a toggle.
                UpdatePlacering(controlState);
                // Stores the requested value rather than the resulting state, so after a toggle to
                // None the saved placement still names the last chosen side, and
                // LoadTaskListDataGrid reopens the list there.
                ControlStateFromSettings = (int)value;      
            }
        }

        public int ControlStateFromSettings
        {
            get
            {
                // The app setting is read only while the field is 0; if the setting is also 0,
                // LoadTaskListDataGrid falls back to Bottom.
                return controlStateFromSettings == 0 ? SettingHelper.GetAppSetting<int>("WeeklySchedulingControlState") : controlStateFromSettings;
            }
            set
            {
                // The setting is written on every assignment, so the placement carries over to
                // later page instances.
                SettingHelper.UpdateAppSetting<int>("WeeklySchedulingControlState", value);
                controlStateFromSettings = value;
            }
        }
        #endregion

        public int CurrentColumnIndex
        {
            // Column position minus one. If exactly one column precedes the generated ones, the
            // seven day columns give 0 to 6, the week total gives 7 and hours-not-allocated gives
            // 8, which LoadTaskListDataGrid maps to user, my-tasks and department scope. With no
            // current column, IndexOf returns -1, so this yields -2 and the whole week is used.
            get { return grdMain.Columns.IndexOf(grdMain.CurrentColumn) - 1; }
            set { currentColumnIndex = value; }
        }
        /// <summary>
        /// Opdaterer placeringen af controlen der viser tasks for den valgte ressource.
        /// </summary>
        /// <param name="value">Den nye placering af controllen.</param>
        void UpdatePlacering(ControlState value)
        {
            // When the list is hidden and is being shown, the tasks are loaded first. The
            // ControlState setter has already stored the new state, so LoadTaskListDataGrid takes
            // its loading branch here instead of setting ControlState again.
            if (weeklyScheduleTaskList.Visibility == Visibility.Collapsed && value != ControlState.None)
                LoadTaskListDataGrid(weeklyScheduleTaskList.Scope, CurrentColumnIndex);

            // Every call resets both extra rows and columns to Auto and collapses the list and
            // splitters, and the switch then shows only what the state needs. None leaves
            // everything collapsed.
            ControlRight.Width = GridLength.Auto;
            ControlBottom.Height = GridLength.Auto;

            weeklyScheduleTaskList.Visibility = Visibility.Collapsed;

            VerticalSplitter.Visibility = Visibility.Collapsed;
            HorizontalSplitter.Visibility = Visibility.Collapsed;

            switch (value)
            {
                // Right puts the list in column 2 across rows 1 and 2 with the vertical splitter,
                // and gives the right column star width.
                case ControlState.Right:

                    weeklyScheduleTaskList.Visibility = Visibility.Visible;

                    VerticalSplitter.Visibility = Visibility.Visible;
                    HorizontalSplitter.Visibility = Visibility.Collapsed;

                    ControlRight.Width = new GridLength(1, GridUnitType.Star);
                    Grid.SetColumn(weeklyScheduleTaskList, 2);
                    Grid.SetRow(weeklyScheduleTaskList, 1);

                    Grid.SetRowSpan(weeklyScheduleTaskList, 2);
                    Grid.SetColumnSpan(weeklyScheduleTaskList, 1);

                    break;
                // Bottom puts the list in row 4 across all three columns with the horizontal
                // splitter, and gives the bottom row star height.
                case ControlState.Bottom:

                    weeklyScheduleTaskList.Visibility = Visibility.Visible;

                    VerticalSplitter.Visibility = Visibility.Collapsed;
                    HorizontalSplitter.Visibility = Visibility.Visible;

                    ControlBottom.Height = new GridLength(1, GridUnitType.Star);
                    Grid.SetColumn(weeklyScheduleTaskList, 0);
                    Grid.SetColumnSpan(weeklyScheduleTaskList, 3);
                    Grid.SetRow(weeklyScheduleTaskList, 4);
                    Grid.SetRowSpan(weeklyScheduleTaskList, 1);
                    break;               
            }
        }
 
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="WeeklySchedule2"/> class.
        /// </summary>
        public WeeklySchedule2()
        {
            #region Page Setup
            NewLoadDataMethod = true;

            InitializeComponent();

            // Møde event og få kontrol over datovalg og valg i tasklist.
            // These handlers are added here and again on Loaded (SetMenuHandlers removes them
            // first, so never twice), and removed on Unloaded, so the menu does not keep old page
            // instances.
            SetMenuHandlers(true);
            // SetMenuHandlers detaches before it attaches, so the constructor call followed by the
            // Loaded call leaves one subscription per event.
            Loaded += (s, e) => SetMenuHandlers(true);
            Unloaded += (s, e) => SetMenuHandlers(false);

            GetScheduleWeekListResourcesDataSource.RefreshCurrent = true;

            // Watching the context's PropertyChanged keeps IsBusy in step with its loads and
            // submits.
            domainContext = (Resources["domainContext"] as SchedulingBookDomainContext);
            domainContext.PropertyChanged += domainContext_PropertyChanged;

            // Lyt til ændringer i Skemalægnings-ugeplan, så data kan genindlæses.
            PropertyChanged += WeeklySchedule2_PropertyChanged;

            // The task list's refresh events call back into this page: MainGridRefresh reloads
            // everything and DetailGridRefresh reloads only the task list.
            weeklyScheduleTaskList = new WeeklyScheduleTaskList();
            weeklyScheduleTaskList.MainGridRefresh += new WeeklyScheduleTaskList.MainGridRefreshHandler(weeklyScheduleTaskList_MainGridRefresh);
            weeklyScheduleTaskList.DetailGridRefresh += new WeeklyScheduleTaskList.DetailGridRefreshHandler(weeklyScheduleTaskList_DetailGridRefresh);

            // The list starts hidden; the first cell edit or placement button reveals it through
            // UpdatePlacering.
            weeklyScheduleTaskList.Visibility = Visibility.Collapsed;
            LayoutRoot.Children.Add(weeklyScheduleTaskList);

            #endregion

           
            // Builds the day headers from FromDate before any data arrives; with no date set yet,
            // the headers start from the current date.
            AddAutoGeneratedColumns(grdMain);
        }

        private void SetMenuHandlers(bool attach)
        {
            // The menu belongs to the single MainPage instance and is shared by every page, so
            // handlers must be removed when this page unloads.
            var menu = MainPage.Instance.Menu.SchedulingMenu;
            menu.SchedulingDateChange -= SchedulingMenu_SchedulingDateChange;
            menu.SchedulingWeeklyItemChange -= SchedulingMenu_SchedulingWeeklyItemChange;
            if (attach)
            {
                menu.SchedulingDateChange += SchedulingMenu_SchedulingDateChange;
                menu.SchedulingWeeklyItemChange += SchedulingMenu_SchedulingWeeklyItemChange;
            }
        }

        /// <summary>
        /// The scope argument is ignored; the list's own Scope and the grid's current column decide
        /// what is loaded.
        /// </summary>
        void weeklyScheduleTaskList_DetailGridRefresh(int? scope)
        {
            LoadTaskListDataGrid(weeklyScheduleTaskList.Scope, CurrentColumnIndex);
        }

        /// <summary>
        /// Eventhandler der genindlæser alt data.
        /// </summary>
        void weeklyScheduleTaskList_MainGridRefresh()
        {
            // A refresh requested while loading or submitting is dropped, not queued.
            if (IsBusy)
                return;

            // Both collections are emptied and the columns rebuilt before loading, so headers and
            // rows match the current FromDate.
            domainContext.ScheduleWeekListResourcesTables.Clear();
            domainContext.ScheduleWeekListResourceTaskListTables.Clear();
            AddAutoGeneratedColumns(grdMain);
            (Resources["GetScheduleWeekListResourcesDataSource"] as WBDomainDataSource).Load();
        }

        /// <summary>
        /// Handles the PropertyChanged event of the WeeklySchedule2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        void WeeklySchedule2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A date change made while busy still updates FromDate, but no reload happens until
            // another change arrives.
            if (IsBusy)
                return;

            // Only FromDate triggers a reload here; Scope and ScopeRefId changes are handled by
            // the menu item handler, which reloads by itself.
            if (e.PropertyName == "FromDate")
            {
                domainContext.ScheduleWeekListResourcesTables.Clear();
                domainContext.ScheduleWeekListResourceTaskListTables.Clear();
                AddAutoGeneratedColumns(grdMain);
                (Resources["GetScheduleWeekListResourcesDataSource"] as WBDomainDataSource).Load(); 
            }
        }

        /// <summary>
        /// Checks if domainContext is busy. If not, controls are made available to user.
        /// </summary>
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = (domainContext.IsSubmitting || domainContext.IsLoading);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Changes Scope and ScopeRefId according to user selection and reloads data.
        /// </summary>
        void SchedulingMenu_SchedulingWeeklyItemChange(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // NewValue must be a CustomTreeViewItem whose DataItem is a
            // ScheduleWeekListFilterTreeView; otherwise the cast or dereference throws before
            // anything is loaded.
            Scope = ((ScheduleWeekListFilterTreeView)(e.NewValue as CustomTreeViewItem).DataItem).Scope;
            ScopeRefId = ((ScheduleWeekListFilterTreeView)(e.NewValue as CustomTreeViewItem).DataItem).ScopeRefId;

            #region Caption Text

            // Set caption text to the selected item plus the text for all parents.
            List<string> text = new List<string>();
            // Walks from the chosen item up through ParentNode to the root, collecting texts leaf
            // first.
            for (CustomTreeViewItem item = (e.NewValue as CustomTreeViewItem); item != null; item = item.ParentNode)
            {
                text.Add(item.Text.ToString());
            }
            string captionText = string.Empty;
            // Reads the list backwards so the root comes first: texts Person, Team, Dept give
            // "Dept: Team: Person: ".
            for (int i = text.Count; i > 0; i--)
            {
                captionText += text[i - 1] + ": ";
            }
            // The trailing separator is cut off, so the example becomes "Dept: Team: Person"; an
            // empty list stays empty.
            captionText = captionText.EndsWith(": ") ? captionText.Remove(captionText.Length - 2) : captionText;

            ToolBarCaptionText.Text = captionText;

            #endregion

            // There cannot be done anything while something else is loaded, so return.
            if (IsBusy)
                return;

            // The columns are not rebuilt because their headers depend only on FromDate, which
            // this handler does not change.
            domainContext.ScheduleWeekListResourcesTables.Clear();
            domainContext.ScheduleWeekListResourceTaskListTables.Clear();
            (Resources["GetScheduleWeekListResourcesDataSource"] as WBDomainDataSource).Load();
        }

        /// <summary>
        /// Sets FromDate when user has selected new one through date picker.
        /// </summary>
        void SchedulingMenu_SchedulingDateChange(DateTime? date)
        {
            // The picker's SelectedDate is used rather than the event's date argument; a null
            // selection makes FromDate read as the current time.
            FromDate = MainPage.Instance.Menu.SchedulingMenu.wbDatePickerWeeklyList.SelectedDate;
        }

        /// <summary>
        /// A Refresh request clears the data source before loading again; any other request simply
        /// loads.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.Refresh)
            { 
                (Resources["GetScheduleWeekListResourcesDataSource"] as WBDomainDataSource).Clear(); 
            }

            (Resources["GetScheduleWeekListResourcesDataSource"] as WBDomainDataSource).Load();
        }

        /// <summary>
        /// ClickButton eventhandler. Vis/skjul weeklyScheduleTaskList på højre/nederste halvdel af skærmen.
        /// Ændrer kolonnebredde + justering, og tegne grænserne for weeklyScheduleTaskList.
        /// </summary>
        private void ShowControl_Click(object sender, RoutedEventArgs e)
        {
            // The button's Tag picks the side: "Right" or "Bottom". Any other tag does nothing,
            // and pressing the same button again hides the list through the setter's toggle.
            Button button = sender as Button;
            if (button.Tag.ToString() == "Right")
            {
                ControlState = ControlState.Right;
            }
            else if (button.Tag.ToString() == "Bottom")
            {
                ControlState = ControlState.Bottom;
            }
        }
        #endregion

        #region Asynchronous Methods
        /// <summary>
        /// Update the ItemsSource of grdMain on load of grdMain and it's items.
        /// </summary>
        private void WBDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Each completed load rebinds the grid to a new PagedCollectionView over the refreshed
            // collection.
            grdMain.ItemsSource = new PagedCollectionView(domainContext.ScheduleWeekListResourcesTables);
        }
        #endregion

        #region Grid
        /// <summary>
        /// Placeholders filled by string.Format in AddAutoGeneratedColumns: {0} is the hours path,
        /// {1} the day number used as converter parameter (with an "a" prefix for the first
        /// rectangle) and {2} the tooltip path. Literal XAML braces are doubled so Format keeps
        /// them. Three rectangles are stacked with their transform origin at the bottom: the first
        /// fills the cell, and the other two are scaled vertically by CellScaleConverter so the bar
        /// grows upward, with the number drawn on top.
        /// </summary>
        static readonly string DayDataCellTemplate =
        "<DataTemplate \r\n" +
                "xmlns=\"http://schemas.microsoft.com/client/2007\" \r\n" +
                "xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"\r\n" +
                "xmlns:converter=\"clr-namespace:WorkBook.Client.Converter;assembly=WorkBook.Client\"\r\n" +
                "xmlns:local=\"clr-namespace:WorkBook.Client.Views.Scheduling;assembly=WorkBook.Client\">\r\n" +
            "<Grid>\r\n" +
                "<Grid.Resources>\r\n" +
                    "<converter:BackGroundConverter x:Key=\"BackGroundConverter\" />\r\n" +
                    "<local:CellConverter x:Key=\"CellConverter\" />\r\n" +
                    "<local:CellScaleConverter x:Key=\"CellScaleConverter\" />\r\n" +
                "</Grid.Resources>\r\n" +
                "<Grid Style=\"{{StaticResource GridFillCell}}\" ToolTipService.ToolTip=\"{{Binding {2}}}\">\r\n" +
                    "\r\n\r\n" +
                 "    <!--DB color-->\r\n" +
                    "<Rectangle RenderTransformOrigin=\"0.5,1\">\r\n" +
                        "<Rectangle.Fill>\r\n" +
                            "<LinearGradientBrush>\r\n" +
                                "<GradientStop Color=\"{{Binding Converter={{StaticResource CellConverter}}, ConverterParameter='a{1}'}}\" Offset=\"0\" />\r\n" +
                            "</LinearGradientBrush>\r\n" +
                        "</Rectangle.Fill>\r\n" +
                        "<Rectangle.RenderTransform>\r\n" +
                            "<CompositeTransform ScaleY=\"1\" />\r\n" +
                        "</Rectangle.RenderTransform>\r\n" +
                    "</Rectangle>\r\n" +
                 "    <!--Main Color-->\r\n" +
                    "<Rectangle RenderTransformOrigin=\"0.5,1\">\r\n" +
                        "<Rectangle.Fill>\r\n" +
                            "<LinearGradientBrush>\r\n" +
                                "<GradientStop Color=\"{{Binding Converter={{StaticResource CellConverter}}, ConverterParameter='{1}'}}\" Offset=\"0\" />\r\n" +
                            "</LinearGradientBrush>\r\n" +
                        "</Rectangle.Fill>\r\n" +
                        "<Rectangle.RenderTransform>\r\n" +
                            "<CompositeTransform ScaleY=\"{{Binding Converter={{StaticResource CellScaleConverter}}, ConverterParameter='{1}'}}\" />\r\n" +
                        "</Rectangle.RenderTransform>\r\n" +
                    "</Rectangle>\r\n" +
                    "\r\n" +

                 "    <!--Gradient color-->\r\n" +
                    "<Rectangle RenderTransformOrigin=\"0.5,1\">\r\n" +
                        "<Rectangle.Fill>\r\n" +
                            "<LinearGradientBrush EndPoint=\"0,0\" StartPoint=\"0,1\">\r\n" +
                             "<GradientStop Offset=\"1\" Color=\"Transparent\"/>\r\n" +
					         "<GradientStop Color=\"#33000000\"/>   \r\n" +
                            "</LinearGradientBrush>\r\n" +
                        "</Rectangle.Fill>\r\n" +
                        "<Rectangle.RenderTransform>\r\n" +
                            "<CompositeTransform ScaleY=\"{{Binding Converter={{StaticResource CellScaleConverter}}, ConverterParameter='{1}'}}\" />\r\n" +
                        "</Rectangle.RenderTransform>\r\n" +
                    "</Rectangle>\r\n" +
                 "<!--Text-->\r\n" +
                "<TextBlock Style=\"{{StaticResource WBColumnNumberTextBlock}}\" Text=\"{{Binding {0}, StringFormat=N2}}\" FontSize=\"10\"/>" +
                "</Grid>\r\n" +
            "</Grid>\r\n" +
        "</DataTemplate>";
        
        /// <summary>
        /// Plain number cell; only {0}, the hours path, is filled.
        /// </summary>
        static readonly string HoursNotAllocedCellTemplate =
                "<DataTemplate \r\n" +
                        "xmlns=\"http://schemas.microsoft.com/client/2007\" \r\n" +
                        "xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"\r\n" +
                        "xmlns:converter=\"clr-namespace:WorkBook.Client.Converter;assembly=WorkBook.Client\">\r\n" +
                    "<Grid>\r\n" +
                        "<Grid.Resources>\r\n" +
                            "<converter:BackGroundConverter x:Key=\"BackGroundConverter\" />\r\n" +
                        "</Grid.Resources>\r\n" +
                        "<Grid Style=\"{{StaticResource GridFillCell}}\">\r\n" +
                            "<TextBlock Style=\"{{StaticResource WBColumnNumberTextBlock}}\" Text=\"{{Binding {0}, StringFormat=N2}}\" FontSize=\"10\"/>" +
                        "</Grid>\r\n" +
                    "</Grid>\r\n" +
                "</DataTemplate>";

        /// <summary>
        /// Like the day template but with a fixed converter parameter of 'Total', so only {0} is
        /// filled.
        /// </summary>
        static readonly string TotalCellTemplate =
               "<DataTemplate \r\n" +
                "xmlns=\"http://schemas.microsoft.com/client/2007\" \r\n" +
                "xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"\r\n" +
                "xmlns:converter=\"clr-namespace:WorkBook.Client.Converter;assembly=WorkBook.Client\"\r\n" +
                "xmlns:local=\"clr-namespace:WorkBook.Client.Views.Scheduling;assembly=WorkBook.Client\">\r\n" +
            "<Grid>\r\n" +
                "<Grid.Resources>\r\n" +
                    "<converter:BackGroundConverter x:Key=\"BackGroundConverter\" />\r\n" +
                    "<local:CellConverter x:Key=\"CellConverter\" />\r\n" +
                    "<local:CellScaleConverter x:Key=\"CellScaleConverter\" />\r\n" +
                "</Grid.Resources>\r\n" +
                "<Grid Style=\"{{StaticResource GridFillCell}}\">\r\n" +
                    "<!--Color-->\r\n" +
                    "<Rectangle RenderTransformOrigin=\"0.5,1\">\r\n" +
                        "<Rectangle.Fill>\r\n" +
                            "<LinearGradientBrush>\r\n" +
                                "<GradientStop Color=\"{{Binding Converter={{StaticResource CellConverter}}, ConverterParameter='Total'}}\" Offset=\"0\" />\r\n" +
                            "</LinearGradientBrush>\r\n" +
                        "</Rectangle.Fill>\r\n" +
                        "<Rectangle.RenderTransform>\r\n" +
                            "<CompositeTransform ScaleY=\"{{Binding Converter={{StaticResource CellScaleConverter}}, ConverterParameter='Total'}}\" />\r\n" +
                        "</Rectangle.RenderTransform>\r\n" +
                    "</Rectangle>\r\n" +
                    "<!--Gradient color-->\r\n" +
                    "<Rectangle RenderTransformOrigin=\"0.5,1\">\r\n" +
                        "<Rectangle.Fill>\r\n" +
                            "<LinearGradientBrush EndPoint=\"0,0\" StartPoint=\"0,1\">\r\n" +
                             "<GradientStop Offset=\"1\" Color=\"Transparent\"/>\r\n" +
					         "<GradientStop Color=\"#33000000\"/>   \r\n" +
                            "</LinearGradientBrush>\r\n" +
                        "</Rectangle.Fill>\r\n" +
                        "<Rectangle.RenderTransform>\r\n" +
                            "<CompositeTransform ScaleY=\"{{Binding Converter={{StaticResource CellScaleConverter}}, ConverterParameter='Total'}}\" />\r\n" +
                        "</Rectangle.RenderTransform>\r\n" +
                    "</Rectangle>\r\n" +
                    "<!--Text-->\r\n" +
                    "<TextBlock Style=\"{{StaticResource WBColumnNumberTextBlock}}\" Text=\"{{Binding {0}, StringFormat=N2}}\" FontSize=\"10\"/>" +
                "</Grid>\r\n" +
            "</Grid>\r\n" +
        "</DataTemplate>";
       
         /// <summary>
         /// Add coloumns that holds the number of hours for each task day using cellTemplates.
         /// </summary>
         /// <param name="wBDataGrid">WBDataGrid to modify</param>
        private void AddAutoGeneratedColumns(WBDataGrid wBDataGrid)
        {
            // Old template columns are removed first so repeated calls replace the generated
            // columns instead of adding more.
            RemoveAutoGeneratedColumns(wBDataGrid);

            DateTime fromDate = FromDate ?? DateTime.Now;

            //  add coloumns that holds the number of hours for each task day
            for (int i = 0; i < 7; i++)
            {
                DaysColumnHeaderConverter daysColumnHeaderConverter = new DaysColumnHeaderConverter();

                DataGridTemplateColumn templateColumn = new DataGridTemplateColumn();

               
                // The converter gets the week start and the day offset i as parameter, so each
                // header names its own day.
                templateColumn.Header = daysColumnHeaderConverter.Convert(fromDate, null, i, null).ToString();
                templateColumn.HeaderStyle = App.Current.Resources["FontSize9Header"] as Style;

                // Paths are 1-based: i = 0 gives U1, parameter "1" and ToolTip1, and i = 6 gives
                // U7 and ToolTip7.
                string nDayDataPath = "U" + (i + 1);

                string nDayDataPathModifier = (i + 1).ToString();
                string nDayDataToolTip = "ToolTip" + (i + 1);


                // Generate template from the xaml string, and insert the bindings for the day
                templateColumn.CellTemplate = (DataTemplate)XamlReader.Load(string.Format(DayDataCellTemplate, nDayDataPath, nDayDataPathModifier, nDayDataToolTip));

                templateColumn.CanUserReorder = false;
                templateColumn.CanUserResize = false;
                templateColumn.CanUserSort = false;
                // Day cells are editable so that BeginningEdit fires; that handler cancels the
                // edit and loads the task list instead.
                templateColumn.IsReadOnly = false;

                wBDataGrid.Columns.Add(templateColumn);
            }

            DataGridTemplateColumn weekTotalTemplateColumn = new DataGridTemplateColumn();

            weekTotalTemplateColumn.Header = Strings.IDS_TOTAL;
            weekTotalTemplateColumn.HeaderStyle = App.Current.Resources["FontSize9Header"] as Style;

            string weekTotalDataPath = "UWeek";
            weekTotalTemplateColumn.CellTemplate = (DataTemplate)XamlReader.Load(string.Format(TotalCellTemplate, weekTotalDataPath));

            weekTotalTemplateColumn.CanUserReorder = false;
            weekTotalTemplateColumn.CanUserResize = false;
            weekTotalTemplateColumn.CanUserSort = false;
            // Unlike the day columns, the total column is read-only.
            weekTotalTemplateColumn.IsReadOnly = true;

            wBDataGrid.Columns.Add(weekTotalTemplateColumn);

            //  add coloumns that holds the number of hours for not allocated hours
            DataGridTemplateColumn notAllocHourTemplateColumn = new DataGridTemplateColumn();

            // No header text is set; this column gets only a header style.
            notAllocHourTemplateColumn.HeaderStyle = App.Current.Resources["HoursNotAllocedHeader"] as Style;

            string hoursDataPath = "HoursNotAlloced";
            notAllocHourTemplateColumn.CellTemplate = (DataTemplate)XamlReader.Load(string.Format(HoursNotAllocedCellTemplate, hoursDataPath));

            notAllocHourTemplateColumn.CanUserReorder = false;
            notAllocHourTemplateColumn.CanUserResize = false;
            notAllocHourTemplateColumn.CanUserSort = false;
            notAllocHourTemplateColumn.IsReadOnly = false;

            wBDataGrid.Columns.Add(notAllocHourTemplateColumn);
        }

        /// <summary>
        /// Removes the template columns of the data grid
        /// </summary>
        /// <param name="dataGrid">DataGrid to modify</param>
        private void RemoveAutoGeneratedColumns(DataGrid dataGrid)
        {
            //  hold an copy of columns
            List<DataGridColumn> templateColumns = new List<DataGridColumn>(dataGrid.Columns);
            // The loop runs over a copy because removing items from Columns while enumerating it
            // would fail.
            foreach (DataGridColumn column in templateColumns)
            {
                // Only template columns are removed, so other column types in the grid stay.
                if (column is DataGridTemplateColumn)
                    dataGrid.Columns.Remove(column);
            }
        }
        #endregion

        #region LoadData
        /// <summary>
        /// Loads Task list. Called upon cell selection change.
        /// </summary>
        /// <param name="scope">Scope of the task list</param>
        /// <param name="index">Current column index</param>
        private void LoadTaskListDataGrid(int? scope, int index)
        {
            // The task bar gets the selected row before the range is worked out, even when it is
            // null.
            if (weeklyScheduleTaskList != null)
                weeklyScheduleTaskList.TaskControlBar.SelectedItemMain = selected;

            // A column index from 0 to 6 picks one day, so the task list covers that single day;
            // any other index means no day column is current, so the range is the whole week from
            // FromDate to FromDate plus 6 days. Example: FromDate = Monday 3rd, index 2 gives
            // Wednesday 5th to Wednesday 5th.
            DateTime? fromDate = index >= 0 && index <= 6 ? FromDate.Value.AddDays(index) : FromDate;
            DateTime? toDate = index >= 0 && index <= 6 ? fromDate : FromDate.Value.AddDays(6);

            // The scope argument is passed to Format but the format has no placeholder for it, so
            // the caption shows only the resource and the date range.
            if (selected != null)
                CaptionText.Text = string.Format("{0} {1}, {2} - {3}", "Task list", selected.ResourceName, fromDate.Value.ToShortDateString(), toDate.Value.ToShortDateString(), scope);

            // With no placement yet, the list is opened through the ControlState setter using the
            // saved placement or Bottom. The setter calls UpdatePlacering, which sees the hidden
            // list and calls this method again with a non-None state, so that second call does the
            // loading.
            if (ControlState == ControlState.None || (int)ControlState == 0)
            {
                ControlState = (ControlState)(ControlStateFromSettings == 0 ? (int)ControlState.Bottom : ControlStateFromSettings);
            }
            else if (selected != null && weeklyScheduleTaskList != null && ControlState != Views.Scheduling.ControlState.None)
            {
                // Tasks from the previous selection are cleared before the new query, so stale
                // rows never mix with new ones.
                domainContext.ScheduleWeekListResourceTaskListTables.Clear();
                // A day column always means user scope, set both for this query and on the task
                // list.
                if (index >= 0 && index <= 6)
                {
                    scope = (int)WorkBook.Helpers.Scope.User;
                    weeklyScheduleTaskList.ScopeSetFromMain = true;
                    weeklyScheduleTaskList.Scope = (int)WorkBook.Helpers.Scope.User;
                }
                else if (index == 8)
                {
                    scope = (int)WorkBook.Helpers.Scope.Department;
                    weeklyScheduleTaskList.ScopeSetFromMain = true;
                    weeklyScheduleTaskList.Scope = (int)WorkBook.Helpers.Scope.Department;
                }
                else
                {
                    // For any other index, such as the week total or no current column, user and
                    // department scope become MyTasks while other scopes are kept. For example,
                    // after a day click set the list to User, clicking the total column switches
                    // it to MyTasks.
                    scope = (scope == (int)WorkBook.Helpers.Scope.User || scope == (int)WorkBook.Helpers.Scope.Department) ? (int)WorkBook.Helpers.Scope.MyTasks : scope;

                    weeklyScheduleTaskList.ScopeSetFromMain = true;
                    weeklyScheduleTaskList.Scope = (weeklyScheduleTaskList.Scope == (int)WorkBook.Helpers.Scope.User || weeklyScheduleTaskList.Scope == (int)WorkBook.Helpers.Scope.Department) ? (int)WorkBook.Helpers.Scope.MyTasks : weeklyScheduleTaskList.Scope;
                }

                // Loads tasks for the selected resource over the computed range and scope;
                // fromDate and toDate are the same day when a single day column was chosen.
                var loadScheduleWeekListTaskListTablesQuery = domainContext.Load<ScheduleWeekListResourceTaskListTable>(domainContext.GetScheduleWeekListResourceTaskListQuery(selected.ResourceId, fromDate, toDate, scope));

                // Once the load completes, the task bar gets the resource id and the list grid is
                // rebound to a new view over the refreshed collection.
                loadScheduleWeekListTaskListTablesQuery.Completed += new EventHandler((s2, e2) =>
                {
                    weeklyScheduleTaskList.TaskControlBar.ResourceId = selected.ResourceId;
                    weeklyScheduleTaskList.grdMain.ItemsSource = new PagedCollectionView(domainContext.ScheduleWeekListResourceTaskListTables);
                });
            }
        }

        /// <summary>
        /// Updates weeklyScheduleTaskList and selectedCell.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.DataGridBeginningEditEventArgs"/> instance containing the event data.</param>
        private void grdMain_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // The row is taken from SelectedItem; a different item type leaves selected null, and
            // the load is then skipped.
            selected = grdMain.SelectedItem as ScheduleWeekListResourcesTable;

            LoadTaskListDataGrid(weeklyScheduleTaskList.Scope, CurrentColumnIndex);
            
            // The edit is always cancelled, so cells never enter edit mode; starting an edit only
            // serves to pick the resource and day for the task list.
            e.Cancel = true;
        }

        

        #endregion
    }
}

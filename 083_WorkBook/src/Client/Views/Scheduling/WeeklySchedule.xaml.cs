/*
 * Drives a weekly scheduling page made of three parts: a left grid of week totals per resource, an
 * upper-right grid of bookings grouped by job for the selected resource, and a detail panel that
 * edits one task booking. Selecting a left-grid row loads detail rows for the current scope (whole
 * week, a single day, or expired tasks), and the page folds those rows into one node per job.
 * Selecting a task in a job's sub-grid batch-loads its booking view, the task, the other booked
 * resources and the job's off days. Edits to hours, start or end date are adjusted against the off
 * days and submitted, and the left grid is then reloaded so the previously selected resource and
 * task can be selected again. The fields scope, date and resId are shared state: click handlers,
 * sidebar callbacks and the move popup write them, and the detail reload reads them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Windows.Threading;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Controls.Time;
using WorkBook.Client.Controls.Todo;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Scheduling.SchedulingControls; (namespace held by no part)
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Controls.Sidebars;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Scheduling
{
    [UriMapping("Scheduling/SchedulingViews/Weekschedule")]
    public partial class WeeklySchedule : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Shows the loading state of the left week grid. It is set to true before each week load
        /// and cleared in OnGetToDoWeekViewCompleted, but only when that load succeeds.
        /// </summary>
        public static readonly DependencyProperty IsLeftGridLoadingProperty = DependencyProperty.Register("IsLeftGridLoading", typeof(bool), typeof(WeeklySchedule), new PropertyMetadata(false));

        /// <summary>
        /// Loading flag for the upper-right detail grid. ReLoadTodoWeekViewDetailDataGrid sets it,
        /// and OnGetTodoWeekViewDetailCompleted clears it only when the load succeeds.
        /// </summary>
        public static readonly DependencyProperty IsUperRightLoadingProperty = DependencyProperty.Register("IsUperRightLoading", typeof(bool), typeof(WeeklySchedule), new PropertyMetadata(false));

        private SchedulingMainMenu schedulingMainMenu = MainPage.Instance.Menu.SchedulingMenu;
        /// <summary>
        /// One domain context serves the whole page. Every load, submit and invoke goes through it,
        /// and its IsLoading and IsSubmitting flags drive IsBusy.
        /// </summary>
        private SchedulingBookDomainContext schedulingBookService = new SchedulingBookDomainContext();
        private MainPage parent = MainPage.Instance;

        /// <summary>
        /// Detail scope passed to the detail query and used to pick the caption: 1 for the week, 2
        /// for the single day in date, 8 for expired tasks. While it is still null, no caption case
        /// matches.
        /// </summary>
        private int? scope = null;
        /// <summary>
        /// Day the detail query is for. When it is null, the query receives an empty string
        /// instead.
        /// </summary>
        private DateTime? date = null;
        /// <summary>
        /// Resource of the selected left-grid row. After a week reload, the row with this ResId is
        /// selected again, so handlers set it ahead of a refresh to move the selection.
        /// </summary>
        private int? resId = null;
        private Ress currentUser = null;
        /// <summary>
        /// True when the logged-in user's account type is the deactivated one. In that case only
        /// the task's responsible resource may use the set-done button.
        /// </summary>
        bool deactiveView = false;

        /// <summary>
        /// Created once in the constructor and reused. Its AddTask and AddTaskBooking callbacks
        /// start the server invokes.
        /// </summary>
        private AddTaskBookingSidebar addBookingSidebar = null;
        /// <summary>
        /// Set when an add action also books a resource. It tells the completion handlers to hide
        /// the sidebar and refresh, rather than open the booking form for the new task.
        /// </summary>
        private bool afterAddBooking = false;
        /// <summary>
        /// Resource chosen when a task was added without a booking. It is carried into the booking
        /// sidebar that opens once the task has been created.
        /// </summary>
        private int? addBookingSidebarResourceID = null;

        /// <summary>
        /// Re-entrancy guard. While OnTaskResViewPropertyChanged adjusts related fields and
        /// submits, the notifications those writes raise are ignored. It is cleared when the submit
        /// completes or is skipped.
        /// </summary>
        private bool isUpdatingTaskResView = false;

        #region "Properties"
        public bool IsLeftGridLoading
        {
            get { return (bool)this.GetValue(IsLeftGridLoadingProperty); }
            set { this.SetValue(IsLeftGridLoadingProperty, value); }
        }

        public bool IsUperRightLoading
        {
            get { return (bool)this.GetValue(IsUperRightLoadingProperty); }
            set { this.SetValue(IsUperRightLoadingProperty, value); }
        }

        /// <summary>
        /// Filled from the logged-in user's resource record in OnGetResourceByRessIDQueryCompleted.
        /// It raises a change notification so bindings pick it up.
        /// </summary>
        public Ress CurrentUser
        {
            get
            {
                return currentUser;
            }
            set
            {
                currentUser = value;
                NotifyPropertyChanged("CurrentUser");
            }
        }

        /// <summary>
        /// Setting this raises a change notification, so bindings that depend on the deactivated
        /// state refresh.
        /// </summary>
        public bool DeactiveView
        {
            get
            {
                return deactiveView;
            }
            set
            {
                deactiveView = value;
                NotifyPropertyChanged("DeactiveView");
            }
        }

        private bool AllowUserOffDay { get; set; }
        /// <summary>
        /// Dates of the selected job's off days, filled by OnGetOffDayListCompleted and checked
        /// through GUI.IsOffDay by the date adjustments. It stays null until the first off-day load
        /// succeeds.
        /// </summary>
        private List<DateTime> OffDayList { get; set; }
        /// <summary>
        /// The most recent detail-grid load, kept so CanceLoadOperation can cancel it when the user
        /// picks a new scope.
        /// </summary>
        private LoadOperation CurrentLoadOperation { get; set; }
        #endregion

        /// <summary>
        /// Task booking that was selected before a refresh. It is used to select its job row again
        /// after the detail reload and its task row in that job's sub-grid.
        /// </summary>
        private TaskResDetail currentTaskResDetail;

        #region "Constructor"
        /// <summary>
        /// Binds the left grid straight to the context's result collection, so every week load
        /// fills it in place. It then creates the sidebar and hooks the buttons and menu events.
        /// Data loading is left to the Loaded event.
        /// </summary>
        public WeeklySchedule()
        {
            InitializeComponent();

            todoWeekDataGrid.ItemsSource = schedulingBookService.TodoWeekViewResults;
            schedulingMainMenu = this.parent.Menu.SchedulingMenu;

            addBookingSidebar = SidebarFactory.CreateSidebar(new SidebarType() { Class = typeof(AddTaskBookingSidebar) }, this.LayoutRoot) as AddTaskBookingSidebar;
            addBookingSidebar.AddTask += new AddTaskBookingSidebar.AddTaskHandler(OnAddBookingSidebarAddTask);
            addBookingSidebar.AddTaskBooking += new AddTaskBookingSidebar.AddTaskBookingHandler(OnAddBookingSidebarAddTaskBooking);

            this.schedulingBookService.PropertyChanged += new PropertyChangedEventHandler(OnSchedulingBookServicePropertyChanged);
            TaskApprButton.Click += new RoutedEventHandler(TaskApprButton_Click);
            // The set-done button shares the approve handler, so both mark the task done.
            btnSetTaskDone.Click += new RoutedEventHandler(TaskApprButton_Click);            
            TaskMoveButton.Click += new RoutedEventHandler(TaskMoveButton_Click);
            GotoJobButton.Click += new RoutedEventHandler(GotoJobButton_Click);

            AddNewTaskButton.Click += new RoutedEventHandler(OnAddNewTaskButtonClick);
            AddBookingExistingTaskButton.Click += new RoutedEventHandler(OnAddBookingExistingTaskButtonClick);

            // A filter change reloads the week with the filter's level IDs. A week change only
            // refreshes the headers and status text.
            this.schedulingMainMenu.SchedulingFilterChanged += new SchedulingMainMenu.SchedulingFilterChangedEventHandler(SchedulingMainMenu_SchedulingFilterChanged);
            this.schedulingMainMenu.SchedulingSelectedWeekChanged += new SchedulingMainMenu.SchedulingCurrenWeekChangedEventHandler(SchedulingMainMenu_SchedulingSelectedWeekChanged);

            // Headers and status are set now so the grid shows the current week before any data
            // arrives.
            this.SetCurrentWeekInformation();
            this.Loaded += new RoutedEventHandler(OnWeeklyScheduleLoaded);
        }
        #endregion

        #region "Methods"

        #region "callback methods"
        /// <summary>
        /// Starts two independent loads. The first fetches week totals for the current Monday, with
        /// the level 1 ID fixed to 1 and no level 2 ID. The second fetches the logged-in user's
        /// resource record, used for the deactivated check. The date is formatted with the
        /// invariant culture so the string does not depend on the client's culture.
        /// </summary>
        protected override void OnLoadData(Boolean isReload)
        {

            this.schedulingBookService.TodoWeekViewResults.Clear();
            IsLeftGridLoading = true;
            String strWeekDateNumber = this.schedulingMainMenu.CurrentWeek.Monday.ToString(CultureInfo.InvariantCulture);
            this.schedulingBookService.Load(
                                    schedulingBookService.GetTodoWeekViewQuery(strWeekDateNumber, 1, null)).Completed += OnGetToDoWeekViewCompleted;

            this.SetCurrentWeekInformation();

            this.schedulingBookService.Resses.Clear();
            this.schedulingBookService.Load(this.schedulingBookService.GetResourceByRessIDQuery(WebContext.Current.User.UserID)).Completed += OnGetResourceByRessIDQueryCompleted;
        }

        /// <summary>
        /// Clears the scheduling menu's selection when the user navigates away from the page.
        /// </summary>
        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            MainPage currentParent = MainPage.Instance;
            currentParent.Menu.SchedulingMenu.listboxMenuItems.SelectedIndex = -1;
        }

        /// <summary>
        /// Mirrors the context's activity into IsBusy. The invoke completion handlers also call it
        /// directly, passing null arguments, which this method never reads.
        /// </summary>
        private void OnSchedulingBookServicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.schedulingBookService.IsSubmitting || this.schedulingBookService.IsLoading;
        }

        /// <summary>
        /// On success, selects the row for resId again and then reloads the detail grid.
        /// SingleOrDefault throws if two rows share that ResId. If no row ends up selected, the
        /// detail reload disables the panel.
        /// </summary>
        private void OnGetToDoWeekViewCompleted(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError())
            {
                IsLeftGridLoading = false;
                if (this.resId != null)
                {
                    var found = schedulingBookService.TodoWeekViewResults.Where(item => item.ResId == resId).SingleOrDefault();
                    if (found != null)
                        todoWeekDataGrid.SelectedItem = found;
                }

                ReLoadTodoWeekViewDetailDataGrid();
            }            
        }


        /// <summary>
        /// Folds the flat detail rows into one node per job. A new node starts whenever a row's
        /// JobID differs from the previous row's, and it collects every row of that job ordered by
        /// TaskNo. For example, rows with JobIDs 5, 5, 7 give a node for job 5 with two tasks and a
        /// node for job 7 with one task.
        /// </summary>
        private void OnGetTodoWeekViewDetailCompleted(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError())
            {
                var results = (sender as LoadOperation<TodoWeekViewResDetailResult>).Entities.ToList();

                ObservableCollection<TodoWeekViewRessDetail> colResDetail = new ObservableCollection<TodoWeekViewRessDetail>();

                if (results != null && results.Count > 0)
                {
                    int? currentJobId = null;

                    foreach (var item in results)
                    {
                        if(currentJobId == null || currentJobId != item.JobID)
                        {
                            currentJobId = item.JobID;

                            TodoWeekViewRessDetail roootNode = new TodoWeekViewRessDetail();
                            roootNode.CustomerName = item.CustomerName;
                            roootNode.JobName = item.JobNavn;
                            roootNode.JobId = item.JobID;
                            roootNode.ListTaskResDetail = new ObservableCollection<TaskResDetail>();

                            foreach (var task in results.Where(x => x.JobID == currentJobId).OrderBy(x => x.TaskNo))
                            {
                                {
                                    roootNode.ListTaskResDetail.Add(
                                        new TaskResDetail
                                        {
                                            TaskResId = task.TaskResId,
                                            ResId = task.ResId,
                                            TaskId = task.TaskId,
                                            TaskName = task.TaskName,
                                            CapHrsUsed = task.CapHrsUsed != null ? task.CapHrsUsed.Value : task.Hrs.Value,
                                            Hrs = task.Hrs.Value,
                                            TaskNo = task.TaskNo,
                                            JobId = task.JobID
                                        });
                                    // The job total adds the same per-task value. For example,
                                    // tasks with CapHrsUsed 3 and with null CapHrsUsed and Hrs 5
                                    // give a SumHrs of 8.
                                    roootNode.SumHrs += task.CapHrsUsed != null ? task.CapHrsUsed.Value : task.Hrs.Value;
                                }
                            }
                            // The node was started from one of its own job's rows, so its list
                            // always holds at least one entry at this point.
                            roootNode.Status = roootNode.ListTaskResDetail.Count > 0 ? TreeNodeStatus.FullLoaded : TreeNodeStatus.Added;
                            colResDetail.Add(roootNode);
                        }
                    }
                    // The grid is bound to a sequence sorted by customer name and then job id,
                    // while colResDetail itself keeps insertion order.
                    TodoWeekviewRessDetailDataGrid.ItemsSource = colResDetail.OrderBy(l => l.CustomerName).ThenBy(l => l.JobId);

                    // After a refresh, selects the job row of the task that was selected before.
                    if (currentTaskResDetail != null)
                    {
                        TodoWeekviewRessDetailDataGrid.SelectedItem = colResDetail.Where(item => item.JobId == this.currentTaskResDetail.JobId).FirstOrDefault();
                        currentTaskResDetail = null;
                    }

                    // No task is selected in the new grid yet, so the detail panel is cleared and
                    // the editing controls are disabled.
                    this.TaskResDetailGrid.DataContext = null;
                    DisableControlInDetailGrid(true);
                }
                else
                {
                    this.TaskResDetailGrid.DataContext = null;
                    DisableControlInDetailGrid(true);
                }
                // Cleared only on success; after an error the loading flag stays set.
                IsUperRightLoading = false;
            }
        }

        /// <summary>
        /// The invoke returns the other booked resources as one string. Surrounding whitespace and
        /// then commas are trimmed, so " A, B, " becomes "A, B". A null or empty result shows
        /// "&lt;None&gt;".
        /// </summary>
        private void OnGetOtherResourceOfCurrentTaskCompleted(object sender, EventArgs e)
        {
            // Refreshes IsBusy from the context flags once the invoke has finished.
            OnSchedulingBookServicePropertyChanged(schedulingBookService, null);

            if (!(sender as OperationBase).CheckError())
            {
                string temp = (sender as InvokeOperation<string>).Value;
                if (temp != null && temp != string.Empty)
                    txtResourcesNames.Text = temp.Trim().Trim(',');
                else txtResourcesNames.Text = "<None>";
            }
        }

        /// <summary>
        /// Runs after every query in the batch has finished. ShowTaskResDetail cleared TaskResViews
        /// first, so the first entry belongs to the selected booking. The handler is removed before
        /// it is added again, so selecting the same booking twice does not subscribe twice.
        /// </summary>
        private void OnGetTaskResDetailCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {            
            var trv = this.schedulingBookService.TaskResViews.FirstOrDefault();
            if (trv != null)
            {                
                this.TaskResDetailGrid.DataContext = trv;
                trv.PropertyChanged -= new PropertyChangedEventHandler(OnTaskResViewPropertyChanged);
                trv.PropertyChanged += new PropertyChangedEventHandler(OnTaskResViewPropertyChanged);

                cboPriority.OnApplyTemplate();
                // ShowTaskResDetail queued the enabling DisableControlInDetailGrid(false) earlier,
                // so this later dispatcher call runs after it and has the final say on the two
                // buttons.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (trv.Done)
                    {
                        TaskApprButton.IsEnabled = false;
                        btnSetTaskDone.IsEnabled = false;
                    }
                    else
                    {
                        TaskApprButton.IsEnabled = true;
                        // For a deactivated user, set-done stays enabled only when that user is
                        // the task's responsible resource.
                        btnSetTaskDone.IsEnabled = DeactiveView ? trv.TaskResponsibleResouceId == WebContext.Current.User.UserID : true;
                    }
                }));
            }
        }

        /// <summary>
        /// Reacts to edits of the bound booking view. Each branch that writes other properties
        /// first sets isUpdatingTaskResView, so the notifications caused by its own writes fall
        /// through the guard; then UpdateTaskResView submits. A PriorityID change is submitted
        /// directly, and other properties are ignored.
        /// </summary>
        private void OnTaskResViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var currentItem = sender as TaskResView;
            if (!isUpdatingTaskResView && currentItem != null)
            {
                if (e.PropertyName.Equals("Hrs"))
                {                    
                    if(currentItem.DropCapRecalc)
                    {
                        // Asks before changing hours when DropCapRecalc is set. Choosing OK clears
                        // DropCapRecalc, which re-enters this handler through the DropCapRecalc
                        // branch and submits.
                        WorkBookMessageInputBox msgBox;
                        msgBox = new WorkBookMessageInputBox("Confirm Update Hours", EnumMessageBasicSettingHelper.GetMessage(MessageWeClient.MsgUpdateHourCapacityOrNot), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                        msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                        msgBox.Closed += new EventHandler(MsgBoxUpdate_Closed);
                        msgBox.Show();
                    }
                    else
                    {
                        isUpdatingTaskResView = true;
                        // With the setting "1", remaining hours are booked hours minus registered
                        // hours, floored at zero: Hrs 8 with HrsTimeReg 3 gives 5, and with
                        // HrsTimeReg 10 gives 0. With any other setting, the remaining hours equal
                        // the full booking.
                        if (EnumMessageBasicSettingHelper.GetBasicSetting("TimeRegAutoReduceHrsBooking") == "1")
                            currentItem.HrsRem = Math.Max(0, currentItem.Hrs - currentItem.HrsTimeReg);
                        else currentItem.HrsRem = currentItem.Hrs;
                    }                    
                }
                else if (e.PropertyName.Equals("EndDate"))
                {
                    isUpdatingTaskResView = true;
                    // An end date on or before the start is clamped to the start and counted as
                    // one work day.
                    if (currentItem.EndDate <= currentItem.StartDate)
                    {
                        currentItem.EndDate = currentItem.StartDate;
                        currentItem.WorkDays = 1;
                    }
                    else
                    {
                        if (TodoWeekviewRessDetailDataGrid.SelectedItem != null)
                        {
                            var item = TodoWeekviewRessDetailDataGrid.SelectedItem as TodoWeekViewRessDetail;
                            if (item.AllowUserOffDay)
                            {
                                // When off days are allowed, WorkDays is the plain day difference.
                                // For example, a Monday start and a Wednesday end give 2.
                                currentItem.WorkDays = currentItem.EndDate.Value.Subtract(currentItem.StartDate.Value).Days;
                            }
                            else
                            {
                                // Otherwise the end is first moved forward past any off days.
                                // WorkDays then counts the non-off days from start to end
                                // inclusive, so Monday to Wednesday with no off days gives 3.
                                while (GUI.IsOffDay(currentItem.EndDate.Value, this.OffDayList))
                                {
                                    currentItem.EndDate = currentItem.EndDate.Value.AddDays(1);
                                }

                                currentItem.WorkDays = this.CountWorkDays(currentItem.StartDate.Value, currentItem.EndDate.Value);
                            }
                        }
                    }
                }
                else if (e.PropertyName.Equals("StartDate"))
                {
                    isUpdatingTaskResView = true;
                    if (TodoWeekviewRessDetailDataGrid.SelectedItem != null)
                    {
                        var item = TodoWeekviewRessDetailDataGrid.SelectedItem as TodoWeekViewRessDetail;
                        if (item.AllowUserOffDay)
                        {
                            // A start change keeps WorkDays and moves the end date. When off days
                            // are allowed, the end is the start plus WorkDays calendar days.
                            currentItem.EndDate = currentItem.StartDate.Value.AddDays(currentItem.WorkDays);
                        }
                        else
                        {
                            // The start is pushed forward past off days, and the end is then found
                            // by stepping WorkDays non-off days forward with AddWorkDays.
                            while (GUI.IsOffDay(currentItem.StartDate.Value, this.OffDayList))
                            {
                                currentItem.StartDate = currentItem.StartDate.Value.AddDays(1);
                            }

                            currentItem.EndDate = this.AddWorkDays(currentItem.StartDate.Value, currentItem.WorkDays);
                        }
                    }
                }
                else if (e.PropertyName.Equals("DropCapRecalc"))
                {
                    // This branch only triggers the submit, for example after the hours
                    // confirmation clears the flag.
                    isUpdatingTaskResView = true;
                }

                if (isUpdatingTaskResView)
                    UpdateTaskResView();
                else if (e.PropertyName.Equals("PriorityID"))
                {
                    schedulingBookService.SubmitChangesAndHandleErrors();
                }
            }
        }

        /// <summary>
        /// Submits only when there are pending changes, the page is not busy and no entity has
        /// validation errors. Otherwise it clears the guard so later edits are handled again. After
        /// a submit, the guard stays set until OnSubmitDataCompleteAndRefreshLeftDataGrid runs.
        /// </summary>
        private void UpdateTaskResView()
        {
            if (this.schedulingBookService.HasChanges && !this.IsBusy && !this.schedulingBookService.HasValidationError())
            {
                this.schedulingBookService.SubmitChanges().Completed += OnSubmitDataCompleteAndRefreshLeftDataGrid;
            }
            else
            {
                isUpdatingTaskResView = false;
            }
        }

        /// <summary>
        /// Rebuilds OffDayList from the date parts only, so the comparisons in GUI.IsOffDay do not
        /// see any time of day. After an error, the previous list is kept.
        /// </summary>
        private void OnGetOffDayListCompleted(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError())
            {
                var results = (sender as LoadOperation<CompHoli>).Entities.ToList();

                this.OffDayList = new List<DateTime>();
                foreach (var item in results)
                {
                    this.OffDayList.Add(item.DayOff.Date);
                }
            }
        }

        /// <summary>
        /// Shared completion for the move and add-booking invokes. On success it hides the sidebar
        /// if a booking was pending and reloads the left grid, which selects resId again.
        /// </summary>
        private void OnInvokeCompletedAndRefreshLeftDataGrid(object sender, EventArgs e)
        {
            OnSchedulingBookServicePropertyChanged(schedulingBookService, null);

            if (!(sender as OperationBase).CheckError())
            {
                if (afterAddBooking)
                {
                    afterAddBooking = false;

                    addBookingSidebar.Hide();
                }
                RefreshLeftDataGrid();                
            }
        }

        /// <summary>
        /// Sets CurrentUser and derives DeactiveView from the account type. The two borders get
        /// this page as their DataContext so their bindings can reach DeactiveView and CurrentUser.
        /// </summary>
        private void OnGetResourceByRessIDQueryCompleted(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError())
            {
                CurrentUser = (sender as LoadOperation<Ress>).Entities.FirstOrDefault();

                int? temp = CurrentUser.UserAccountType;
                this.DeactiveView = temp == (int)UserAccountType.Deactivatetd;
                TaskResDetailInformationBorder.DataContext = this;
                TaskResDetailTopbarBorder.DataContext = this;
            }
        }
        #endregion

        #region "event map methods"

        /// <summary>
        /// Reloads the week with the filter's level IDs. OnGetToDoWeekViewCompleted then reloads
        /// the detail grid for the selected row.
        /// </summary>
        private void SchedulingMainMenu_SchedulingFilterChanged(object sender, SchedulingFilterChangedEventArgs e)
        {
            this.schedulingBookService.TodoWeekViewResults.Clear();
            IsLeftGridLoading = true;

            string searchDate = e.CurrentWeek.Monday.ToString(System.Globalization.CultureInfo.InvariantCulture);
            this.schedulingBookService.Load(
                schedulingBookService.GetTodoWeekViewQuery(searchDate, e.Level_1_ID, e.Level_2_Id)).Completed += OnGetToDoWeekViewCompleted;
        }

        /// <summary>
        /// Only updates the headers and status text; it starts no data load.
        /// </summary>
        private void SchedulingMainMenu_SchedulingSelectedWeekChanged(object sender, EventArgs e)
        {
            this.SetCurrentWeekInformation();
        }

        private void OnWeeklyScheduleLoaded(object sender, RoutedEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// A day cell was clicked, so the scope becomes a single day. Column 0 comes before the day
        /// columns, so column i maps to Monday plus i − 1 days; for example, column 3 gives
        /// Wednesday. Any detail load still running is cancelled before the new one starts.
        /// </summary>
        private void DxClicked(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.scope = 2;
            this.date = this.schedulingMainMenu.CurrentWeek.Monday.AddDays(this.todoWeekDataGrid.Columns.IndexOf(this.todoWeekDataGrid.CurrentColumn) - 1);
            CanceLoadOperation();
            ReLoadTodoWeekViewDetailDataGrid();
        }

        /// <summary>
        /// Expired tasks carry no date, so the detail query receives an empty string.
        /// </summary>
        private void HasExpiredClicked(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.scope = 8;
            this.date = null;
            CanceLoadOperation();
            ReLoadTodoWeekViewDetailDataGrid();
        }

        private void OnSelectedTaskResDetailChanged(object sender, SelectionChangedEventArgs e)
        {
            ShowTaskResDetail(sender);
        }

        private void OndatagridTaskResDetailMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ShowTaskResDetail(sender);
        }

        /// <summary>
        /// Stores each row in its detail button's Tag so the button can tell which row it belongs
        /// to.
        /// </summary>
        private void ResDetailDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            Button btnViewRowDetail = (Button)TodoWeekviewRessDetailDataGrid.Columns[1].GetCellContent(e.Row).FindName("btnViewRowDetail");
            btnViewRowDetail.Tag = e.Row;
        }

        /// <summary>
        /// When a job row's details open, aligns the sub-grid with the parent grid. The inner
        /// grid's first column takes the parent's column 0 width minus 2, and sub-grid column i
        /// takes the width of parent column i + 1. It then selects the task matching
        /// currentTaskResDetail, or the first task when there is none.
        /// </summary>
        private void TodoWeekviewRessDetail_RowDetailVisibilityChanged(object sender, DataGridRowDetailsEventArgs e)
        {
            if (e.Row != null && e.Row.DataContext != null)
            {
                if (e.Row.Visibility == Visibility.Visible)
                {
                    var firstGrid = e.DetailsElement.FindName("gridTaskResDetail") as Grid;
                    var datagrid = e.DetailsElement.FindName("datagridTaskResDetail") as DataGrid;

                    if (firstGrid != null && datagrid != null)
                    {
                        //fixing column width alignment between parent gird with sub grid.
                        firstGrid.ColumnDefinitions[0].Width = new GridLength(TodoWeekviewRessDetailDataGrid.Columns[0].ActualWidth - 2);
                        for (var i = 0; i < datagrid.Columns.Count; i++)
                        {
                            datagrid.Columns[i].Width = new DataGridLength(TodoWeekviewRessDetailDataGrid.Columns[i + 1].ActualWidth);
                        }

                        //Automatically select a row in subgrid if have.
                        if (datagrid.ItemsSource != null)
                        {
                            var resDetails = datagrid.ItemsSource.Cast<TaskResDetail>();
                            if (resDetails != null)
                            {
                                if (currentTaskResDetail != null)
                                {
                                    datagrid.SelectedItem = resDetails.Where(item => item.TaskId == this.currentTaskResDetail.TaskId).FirstOrDefault();
                                }
                                else
                                {
                                    datagrid.SelectedItem = resDetails.FirstOrDefault();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OK clears DropCapRecalc, which triggers the submit through OnTaskResViewPropertyChanged.
        /// Cancel rejects every pending change in the context, which restores the edited hours.
        /// </summary>
        private void MsgBoxUpdate_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;
            if(msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                TaskResView taskRes = (this.TaskResDetailGrid.DataContext as TaskResView);
                taskRes.DropCapRecalc = false;                
            }
            else
            {
                schedulingBookService.RejectChanges();
            }
        }

        /// <summary>
        /// The resource or total cell sets the week scope, with the date at the Monday of the
        /// current week.
        /// </summary>
        private void ResourceOrTotalClicked(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.scope = 1;
            this.date = this.schedulingMainMenu.CurrentWeek.Monday;
            CanceLoadOperation();
            ReLoadTodoWeekViewDetailDataGrid();
        }

        /// <summary>
        /// Clears the edit guard whatever the outcome, and refreshes only when the submit
        /// succeeded.
        /// </summary>
        private void OnSubmitDataCompleteAndRefreshLeftDataGrid(object sender, EventArgs e)
        {
            isUpdatingTaskResView = false;
            if (!((OperationBase)sender).CheckError())
            {
                this.RefreshLeftDataGrid();
            }
        }

        /// <summary>
        /// Remembers the sub-grid's selected task so it can be selected again after the reload. It
        /// then reloads the week with the menu's current level IDs, and that completion chains into
        /// the detail reload.
        /// </summary>
        private void RefreshLeftDataGrid()
        {
            CustomDataGrid detailGrid = this.TodoWeekviewRessDetailDataGrid.GetSubGrid(this.TodoWeekviewRessDetailDataGrid.GetSelectedRow());
            if (detailGrid != null)
                currentTaskResDetail = detailGrid.SelectedItem as TaskResDetail;

            this.IsLeftGridLoading = true;
            this.schedulingBookService.TodoWeekViewResults.Clear();            
            
            var currentWeek = this.schedulingMainMenu.CurrentWeek;
            this.schedulingBookService.Load(
                 schedulingBookService.GetTodoWeekViewQuery(currentWeek.Monday.ToString(System.Globalization.CultureInfo.InvariantCulture), this.schedulingMainMenu.Level_1_ID,
                             this.schedulingMainMenu.Level_2_ID)).Completed += this.OnGetToDoWeekViewCompleted;
        }

        /// <summary>
        /// Marks the booking done and submits when there are changes and no submit is already
        /// running. Otherwise the change stays pending for a later submit. Both buttons are
        /// disabled straight away.
        /// </summary>
        private void TaskApprButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.TaskResDetailGrid.DataContext != null)
            {
                var currentItem = this.TaskResDetailGrid.DataContext as TaskResView;
                if (currentItem != null)
                {
                    currentItem.Done = true;

                    if (this.schedulingBookService.HasChanges && !this.schedulingBookService.IsSubmitting)
                    {
                        this.schedulingBookService.SubmitChanges().Completed += OnSubmitDataCompleteAndRefreshLeftDataGrid;
                    }

                    TaskApprButton.IsEnabled = false;
                    btnSetTaskDone.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Opens a popup for choosing another employee for the selected booking.
        /// </summary>
        private void TaskMoveButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.TaskResDetailGrid.DataContext != null)
            {
                var currentItem = this.TaskResDetailGrid.DataContext as TaskResView;

                if (currentItem != null)
                {
                    EmployeeListPopup popup = new EmployeeListPopup(currentItem.TaskResId, currentItem.ResId.Value);
                    popup.Closed += new EventHandler(OnEmployeeListClosed);
                    popup.Show();
                }
            }
        }

        /// <summary>
        /// Acts only on OK while the page is not busy. Setting resId to the chosen employee makes
        /// the refreshed left grid select that employee.
        /// </summary>
        private void OnEmployeeListClosed(object sender, EventArgs e)
        {
            var popup = sender as EmployeeListPopup;
            if (popup.DialogResult == true && !this.IsBusy)
            {
                this.resId = popup.SelectedRessID;
                this.IsBusy = true;
                schedulingBookService.PlanTaskResMove(popup.TaskResId, popup.SelectedRessID).Completed += OnInvokeCompletedAndRefreshLeftDataGrid;
            }
        }

        /// <summary>
        /// Builds the path from the job id and adds plan and task ids when the matching Task,
        /// loaded by the detail batch, is present in the context.
        /// </summary>
        private void GotoJobButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.TaskResDetailGrid.DataContext != null)
            {
                var currentItem = this.TaskResDetailGrid.DataContext as TaskResView;

                if (currentItem != null)
                {
                    string navigatingPath = "JobBook/Scheduling/Tasks?jobId=" + currentItem.JobId;

                    WorkBook.Server.Services.SchedulingBook.Task result = schedulingBookService.Tasks.Where(item => item.TaskId == currentItem.TaskId).FirstOrDefault();
                    if (result != null)
                        navigatingPath += "&&planId=" + result.PlanId + "&&taskId=" + result.TaskId;
                    MainPage.Instance.NavigateTo(navigatingPath);
                }
            }
        }

        private void OnAddBookingExistingTaskButtonClick(object sender, RoutedEventArgs e)
        {
            ShowAddTaskSidebar("Book employee on task", false);
        }

        private void OnAddNewTaskButtonClick(object sender, RoutedEventArgs e)
        {
            ShowAddTaskSidebar("Add new task", true); 
        }

        /// <summary>
        /// Keeps the upper row at least half of the grid's current height.
        /// </summary>
        private void RightGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.RightGrid.RowDefinitions[0].MinHeight = this.RightGrid.ActualHeight / 2;
        }

        /// <summary>
        /// Re-initialises the sidebar only when it has not been activated yet or is hidden, so an
        /// open sidebar keeps what the user entered. The default resourceID of −1 means none was
        /// given and is replaced by resId when a resource is selected, while an explicit null stays
        /// null. The sidebar is placed on every call.
        /// </summary>
        private void ShowAddTaskSidebar(string titleSidebar, bool hideTaskLevel, int? resourceID = -1, int? defaultTaskID = null)
        {
            if (addBookingSidebar != null)
            {
                if (!addBookingSidebar.HasActived || addBookingSidebar.Visibility == Visibility.Collapsed)
                {
                    if(resourceID == -1 && resId != null)
                    {
                        resourceID = resId;
                    }
                    addBookingSidebar.InitializeSidebar(titleSidebar, hideTaskLevel, resourceID, this.date, defaultTaskID, JobSelector.JobListTypes.MyCustomers);
                }
                SidebarContainer.PlaceSidebar(addBookingSidebar, 0, 3, true);
            }
        }

        /// <summary>
        /// When a resource and hours come with the new task, the booking is created together with
        /// it. The page then moves to that resource and the task's start day, or to the week when
        /// there is no start date. Without a booking, the resource is remembered for the follow-up
        /// booking form.
        /// </summary>
        private void OnAddBookingSidebarAddTask(int? planID, int? phsNo, WorkBook.Server.Services.TimeAndExpense.Task newTask, int? resourceID, decimal? hour)
        {
            if(!this.IsBusy)
            {
                afterAddBooking = resourceID != null && hour != null;
                if (afterAddBooking)
                {
                    this.resId = resourceID;
                    this.date = newTask.StartDate;

                    this.scope = date != null ? 2 : 1;
                }
                else
                {
                    addBookingSidebarResourceID = resourceID;
                }

                this.IsBusy = true;
                this.schedulingBookService.PlanTaskAdd(planID, newTask.PhsNo, newTask.TName, newTask.AId, newTask.StartDate, newTask.EndDate, newTask.StartTime, newTask.EndTime, newTask.PriorityID,
                                newTask.TColourID, newTask.Milestone, resourceID, hour).Completed += OnPlanTaskAddCompleted;
            }
        }

        /// <summary>
        /// On success, hides the sidebar. It then either refreshes, or reopens the sidebar in
        /// booking mode with the new task id returned by the invoke and the remembered resource.
        /// After an error the sidebar stays open.
        /// </summary>
        private void OnPlanTaskAddCompleted(object sender, EventArgs e)
        {
            OnSchedulingBookServicePropertyChanged(schedulingBookService, null);

            if (!(sender as OperationBase).CheckError())
            {
                addBookingSidebar.Hide();
                if (afterAddBooking)
                {
                    afterAddBooking = false;
                    this.RefreshLeftDataGrid();
                }
                else
                {
                    int? newTaskID = (sender as InvokeOperation<int?>).Value;
                    this.ShowAddTaskSidebar("Book employee on task", false, addBookingSidebarResourceID, newTaskID);
                }
            }
        }

        /// <summary>
        /// Booking an existing task always sets afterAddBooking, so the completion handler hides
        /// the sidebar before refreshing.
        /// </summary>
        private void OnAddBookingSidebarAddTaskBooking(int taskID, int? activityID, int? resourceID, decimal? hour, DateTime? startDate)
        {
            if (!this.IsBusy)
            {
                if (resourceID != null)
                {
                    this.resId = resourceID;
                    this.date = startDate;

                    this.scope = date != null ? 2 : 1;
                }

                afterAddBooking = true;
                this.IsBusy = true;
                this.schedulingBookService.PlanTaskResAdd(taskID, resourceID, activityID, hour).Completed += OnInvokeCompletedAndRefreshLeftDataGrid;
            }            
        }
        #endregion

        #region "private methods"

        /// <summary>
        /// Clears the detail grid. If a left row is selected, it records that row's resource,
        /// passes it to the sidebar, sets the caption by scope and starts the detail load. The day
        /// caption shows the weekday name, day number, GUI.MonthName and year. When no row is
        /// selected, the panel is disabled instead.
        /// </summary>
        private void ReLoadTodoWeekViewDetailDataGrid()
        {
            this.TodoWeekviewRessDetailDataGrid.ItemsSource = null;
            if (this.todoWeekDataGrid.SelectedItem != null)
            {
                this.IsUperRightLoading = true;

                var viewResult = (TodoWeekViewResult)todoWeekDataGrid.SelectedItem;
                this.resId = viewResult.ResId;
                if (addBookingSidebar != null)
                    addBookingSidebar.EmpId = resId;

                txtResName.Text = viewResult.ResName;

                switch (this.scope)
                {
                    case 1:
                        txtScope.Text = String.Format("week {0}", this.schedulingMainMenu.CurrentWeek.WeekOfYear);
                        break;
                    case 2:
                        txtScope.Text = String.Format("{0} {1}. {2} {3}", this.date.Value.DayOfWeek.ToString(), this.date.Value.Day, GUI.MonthName(this.date.Value.Month), this.date.Value.Year);
                        break;
                    case 8:
                        txtScope.Text = "Expired tasks";
                        break;
                }
                this.schedulingBookService.TodoWeekViewResDetailResults.Clear();
                if (this.date != null)
                    this.CurrentLoadOperation = this.schedulingBookService.Load(this.schedulingBookService.GetTodoWeekViewDetailByResIdQuery(this.scope, date.Value.ToString(CultureInfo.InvariantCulture), resId));
                else this.CurrentLoadOperation = this.schedulingBookService.Load(this.schedulingBookService.GetTodoWeekViewDetailByResIdQuery(this.scope, string.Empty, resId));
                this.CurrentLoadOperation.Completed += OnGetTodoWeekViewDetailCompleted;
            }
            else DisableControlInDetailGrid(true);
        }
        
        /// <summary>
        /// Resets the panel and clears TaskResViews so the batch completion sees only the new
        /// booking. It then queues four queries, two of them with their own completion handlers,
        /// and runs the batch with OnGetTaskResDetailCompleted as the final callback.
        /// </summary>
        private void ShowTaskResDetail(object sender)
        {
            txtResourcesNames.Text = "<None>";
            this.TaskResDetailGrid.DataContext = null;
            this.schedulingBookService.TaskResViews.Clear();
            var gridTaskResDetail = sender as DataGrid;
            if (gridTaskResDetail != null && gridTaskResDetail.SelectedItem != null)
            {
                DisableControlInDetailGrid(false);
                TaskResDetail selectedRes = gridTaskResDetail.SelectedItem as TaskResDetail;
                if (selectedRes != null)
                {
                    this.IsBusy = true;
                    var batchLoader = new BatchLoader(this.schedulingBookService);

                    batchLoader.Add(schedulingBookService.GetTaskResviewQuery(selectedRes.TaskResId));                    
                    batchLoader.Add(schedulingBookService.GetTaskByTaskResIDQuery(selectedRes.TaskResId));

                    batchLoader.Add(schedulingBookService.GetResourcesNameListBookForTask(selectedRes.ResId, (int)selectedRes.TaskId), OnGetOtherResourceOfCurrentTaskCompleted, false);
                    batchLoader.Add(schedulingBookService.GetOffDayListQuery(selectedRes.JobId), OnGetOffDayListCompleted, false);
                    batchLoader.Execute(OnGetTaskResDetailCompleted);
                }
            }
            else
            {
                DisableControlInDetailGrid(true);
            }
        }

        /// <summary>
        /// Writes the status text and the grid headers. Column 0 shows the Monday to Sunday range.
        /// The loop skips the first and last columns and labels the rest with the weekday's first
        /// letter and the day number, starting from Monday, for example "M 3".
        /// </summary>
        private void SetCurrentWeekInformation()
        {
            Week week = schedulingMainMenu.CurrentWeek;
            String weekDateFormat = "{0}. {1} {2}";
            this.StatusMessage.Content = string.Format("Week schedule, week {0}, {1} - {2}", week.WeekOfYear, string.Format(weekDateFormat, week.Monday.Day, GUI.MonthName(week.Monday.Month), week.Monday.Year), string.Format(weekDateFormat, week.Sunday.Day, GUI.MonthName(week.Sunday.Month), week.Sunday.Year));

            this.todoWeekDataGrid.Columns[0].Header = week.Monday.ToString("yyyy-MM-dd") + " - " + week.Sunday.ToString("yyyy-MM-dd");
            DateTime tempDate = this.schedulingMainMenu.CurrentWeek.Monday;
            for (int i = 1; i < this.todoWeekDataGrid.Columns.Count - 1; i++)
            {
                string headerTitle = tempDate.DayOfWeek.ToString().Substring(0, 1) + " " + tempDate.Day;
                this.todoWeekDataGrid.Columns[i].Header = headerTitle;
                tempDate = tempDate.AddDays(1);
            }
        }

        /// <summary>
        /// Steps one day at a time, skipping off days, until the given number of working days have
        /// been counted past the start. If Saturday and Sunday are off days, a Friday plus one work
        /// day gives Monday. Zero returns the start unchanged.
        /// </summary>
        private DateTime AddWorkDays(DateTime startDate, int workDays)
        {
            while (workDays > 0)
            {
                startDate = startDate.AddDays(1);
                while (GUI.IsOffDay(startDate, this.OffDayList))
                { 
                    startDate = startDate.AddDays(1);
                }
                workDays--;
            }

            return startDate;
        }

        /// <summary>
        /// Counts non-off days from start to end, both inclusive. An end before the start gives 0.
        /// </summary>
        private int CountWorkDays(DateTime startDate, DateTime endDate)
        {
            int result = 0;
            for (; startDate <= endDate; startDate = startDate.AddDays(1))
            {
                if (!GUI.IsOffDay(startDate, this.OffDayList))
                {
                    result++;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs through the dispatcher, so it takes effect after the current handler. true clears
        /// the panel and disables editing; false shows the separator and enables the controls.
        /// </summary>
        private void DisableControlInDetailGrid(bool isDisable)
        {
            this.Dispatcher.BeginInvoke(() =>
            {
                if (isDisable)
                {
                    this.TaskResDetailGrid.DataContext = null;

                    this.txtResourcesNames.Text = "<None>";
                    this.txtSeperator.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.txtSeperator.Visibility = Visibility.Visible;
                }

                TaskApprButton.IsEnabled = !isDisable;
                TaskMoveButton.IsEnabled = !isDisable;
                GotoJobButton.IsEnabled = !isDisable;

                cboPriority.IsEnabled = !isDisable;
                StartDatePicker.IsEnabled = !isDisable;
                EndDatePicker.IsEnabled = !isDisable;
                HrsTextBox.IsEnabled = !isDisable;

                this.btnSetTaskDone.IsEnabled = !isDisable;
            });
        }

        /// <summary>
        /// Walks the visual tree depth-first and collects every descendant of type T, each parent
        /// ahead of its children.
        /// </summary>
        private List<T> GetChildren<T>(UIElement parent) where T : UIElement
        {
            List<T> controls = new List<T>();

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);

            for (int i = 0; i < childrenCount; i++)
            {
                UIElement child = VisualTreeHelper.GetChild(parent, i) as UIElement;

                if (child != null)
                {
                    if (child is T)
                    {
                        controls.Add(child as T);
                    }

                    List<T> childControls = GetChildren<T>(child);

                    foreach (T childControl in childControls)
                    {
                        controls.Add(childControl);
                    }
                }
            }

            return controls;
        }

        /// <summary>
        /// Cancels only the stored detail load, and only while the context is loading and that
        /// operation is unfinished; other loads keep running.
        /// </summary>
        private void CanceLoadOperation()
        {
            if (this.schedulingBookService.IsLoading && this.CurrentLoadOperation != null && !this.CurrentLoadOperation.IsComplete)
            {
                this.CurrentLoadOperation.Cancel();
            }
        }
        #endregion
        #endregion
    }
}

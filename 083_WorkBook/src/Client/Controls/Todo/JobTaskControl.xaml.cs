/*
 * Shows one resource's to-do tasks, either as a week grid with hours per day and a totals row, or
 * as a list grouped by header and customer. The constructor binds the sub-view grid to the shared
 * WeekViewDomainContext and hands OnBatchLoaderDone to a BatchLoader. LoadTodoListWeekDataGrid
 * then queues a query for the selected resource and currentWeek, and OnBatchLoaderDone copies the
 * results into taskList, sums the hours and binds a grouped PagedCollectionView. Set IsWeekView
 * and call LoadComponentOfPaticularView before loading, because LoadTodoListWeekDataGrid does
 * nothing while currentWeek is null. Marking a task done runs a confirm box, a TaskRe load, a
 * submit and then removal from taskList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Todo_Book.TaskAndActivities;
using WorkBook.Server.Services.Menu;
using WorkBook.Server.Services.Todo.WeekView;
using WorkBook.Client.Views.TimeAndExpense.Entities;


namespace WorkBook.Client.Controls.Todo
{
    public partial class JobTaskControl : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Binds the sub-view grid, registers the batch completion handler and mirrors the
        /// context's loading state into IsBusy. No data is requested here; queries are added later
        /// by LoadTodoListWeekDataGrid.
        /// </summary>
        public JobTaskControl()
        {
            InitializeComponent();
            TaskSubViewDataGrid.ItemsSource = weekViewService.JobTaskSubViews;

            //Add outside query to batch.
            loader = new BatchLoader(weekViewService);
            loader.Execute(OnBatchLoaderDone);

            // Any change to IsLoading or IsSubmitting updates IsBusy, which UpdateData checks
            // before it submits.
            weekViewService.PropertyChanged += OnWeekViewServicePropertyChanged;
        }

        #region Data/Fields

        /// <summary>
        /// Culture short date pattern, used for week labels and as the base for the day-month
        /// column headers.
        /// </summary>
        private readonly string dateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

        /// <summary>
        /// Taken from the selected Resource's UID on every load and passed to the week query.
        /// </summary>
        private int? empId;
        /// <summary>
        /// Stays null until LoadComponentOfPaticularView or a week selection sets it, and loading
        /// is skipped while it is null.
        /// </summary>
        private Week currentWeek;
        private PagedCollectionView taskListView;
        
        //Holding the task selected.
        private TodoListWeek currentSelectedTask;
        //Holding the task in progress status.
        private TodoListWeek currentInProgressTask;

        //Holding the TodoListWeek result;
        private ObservableCollection<TodoListWeek> taskList;

        /// <summary>
        /// Captured once when the control is constructed, and used to reach the resource selector
        /// of the to-do submenu.
        /// </summary>
        private MainPage mainPage = MainPage.Instance;
        
        //Load outside query
        private readonly WeekViewDomainContext weekViewService = new WeekViewDomainContext();
        /// <summary>
        /// Created in the constructor; every week query is queued through it.
        /// </summary>
        private BatchLoader loader;

        /// <summary>
        /// Holds the entity being marked done between its load and the end of the submit, so the
        /// finished submit can find the row by TaskResId.
        /// </summary>
        private TaskRe taskRes;

        #endregion

        #region Properties
        
        /// <summary>
        /// Selects the week-grid layout or the list layout; read both when the layout is built and
        /// when results are grouped.
        /// </summary>
        public bool IsWeekView { get; set; }

        #endregion

        #region Methods

        //Layout and Load Initial Data.
        public void LoadComponentOfPaticularView()
        {
            // Week layout: fills the week combo box with 16 weeks and selects the one whose week
            // of year matches today. That selection raises OnSelectedWeekChanged, which sets
            // currentWeek and the day headers.
            if (IsWeekView)
            {
                Listview.Visibility = Visibility.Collapsed;
                Weekview.Visibility = Visibility.Visible;
                GoToPreNext.Visibility = Visibility.Visible;

                List<Week> listWeek = GetListWeek();
                cboWeeks.ItemsSource = listWeek;
                cboWeeks.SelectedItem = listWeek.Where(w => w.WeekOfYear == DateTime.Today.FindWeekOfYear()).FirstOrDefault();

                // The last column is hidden in the week layout and shown in the list layout.
                dtgWeekView.Columns[dtgWeekView.Columns.Count - 1].Visibility = Visibility.Collapsed;
                TotalHoursDataGrid.Visibility = Visibility.Visible;
            }
            else
            {
                Listview.Visibility = Visibility.Visible;
                Weekview.Visibility = Visibility.Collapsed;
                GoToPreNext.Visibility = Visibility.Collapsed;

                // The list layout has no week combo, so currentWeek is built here with only Monday
                // set, from the current week.
                currentWeek = new Week();
                currentWeek.Monday = GUI.GetMondayOfCurrentWeek();
                TotalHoursDataGrid.Visibility = Visibility.Collapsed;

                dtgWeekView.Columns[dtgWeekView.Columns.Count - 1].Visibility = Visibility.Visible;
                // Columns 3 to 9 are the seven day columns, Monday to Sunday, so the list layout
                // hides all of them.
                for (int columnIndex = 3; columnIndex < 10; columnIndex++)
                {
                    dtgWeekView.Columns[columnIndex].Visibility = Visibility.Collapsed;
                }

                dtgWeekView.Columns[3].HeaderStyle = dtgWeekView.Columns[2].HeaderStyle;
                dtgWeekView.Columns[3].MaxWidth = 110;
            }
        }

        protected override void OnLoadData(bool isReload)
        {
           
            // Loads on the first display or on an explicit reload. The sub-view grid is hidden
            // because it belongs to a row of the previous result.
            if (base.IsLoadFirstTime || isReload)
            {
                TaskSubViewDataGrid.Visibility = Visibility.Collapsed;
                LoadTodoListWeekDataGrid();
            }
        }

        private static void ChangeTimerStatusOnMainpage(bool isActive)
        {
            MainPage.Instance.stackPanelTimer.Visibility = isActive ? Visibility.Visible : Visibility.Collapsed;
        }

        private void OnSelectedWeekChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reloads only when RemovedItems is not empty, that is, when an earlier week was
            // replaced. The first selection made in LoadComponentOfPaticularView updates the
            // headers but leaves loading to OnLoadData.
            if (cboWeeks.SelectedItem != null && IsWeekView)
            {
                currentWeek = (Week)cboWeeks.SelectedItem;
                txtCurentWeek.Text = currentWeek.WeekDetail;

                ResetTodoListWeekDataGridColumnHeader();
                if (e.RemovedItems.Count > 0)
                {
                    LoadTodoListWeekDataGrid();
                }
            }
        }

        private void GoToPreviousWeekClicked(object sender, RoutedEventArgs e)
        {
            var iCurrentSelectedIndex= cboWeeks.SelectedIndex;
            // Wraps around: from index 0 it moves to the last of the 16 weeks (index 15).
            cboWeeks.SelectedIndex = iCurrentSelectedIndex - 1 < 0 ? cboWeeks.Items.Count - 1 : cboWeeks.SelectedIndex - 1;
        }

        private void GoToNextWeekClicked(object sender, RoutedEventArgs e)
        {
            var iCurrentSelectedIndex = cboWeeks.SelectedIndex;
            // Wraps around: from the last index it returns to index 0.
            cboWeeks.SelectedIndex = iCurrentSelectedIndex + 1 > cboWeeks.Items.Count - 1 ? 0 : cboWeeks.SelectedIndex + 1;
        }

        private void OnWeekView_LayoutUpdated(object sender, EventArgs e)
        {
            // Keeps the totals grid lined up under dtgWeekView. Totals column 0 spans the three
            // task-info columns plus 15, so widths 100, 200 and 50 give 365. Totals columns 1 to 7
            // copy the widths of day columns 3 to 9.
            if (IsWeekView)
            {
                double taskInforWidth = 15;
                for (int i = 0; i < 3; i++)
                {
                    taskInforWidth += dtgWeekView.Columns[i].ActualWidth;
                }
                TotalHoursDataGrid.Columns[0].Width = new DataGridLength(taskInforWidth);
                TotalHoursDataGrid.Columns[1].Width = new DataGridLength(dtgWeekView.Columns[3].ActualWidth);
                TotalHoursDataGrid.Columns[2].Width = new DataGridLength(dtgWeekView.Columns[4].ActualWidth);
                TotalHoursDataGrid.Columns[3].Width = new DataGridLength(dtgWeekView.Columns[5].ActualWidth);
                TotalHoursDataGrid.Columns[4].Width = new DataGridLength(dtgWeekView.Columns[6].ActualWidth);
                TotalHoursDataGrid.Columns[5].Width = new DataGridLength(dtgWeekView.Columns[7].ActualWidth);
                TotalHoursDataGrid.Columns[6].Width = new DataGridLength(dtgWeekView.Columns[8].ActualWidth);
                TotalHoursDataGrid.Columns[7].Width = new DataGridLength(dtgWeekView.Columns[9].ActualWidth);
            }
        }

        private void OnDtgWeekViewRowClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var row = sender as DataGridRow;
            var task = (TodoListWeek)row.DataContext;
            // A row without a RegDescr hides the sub-view. Any other row reloads the sub-view for
            // currentSelectedTask, which the selection-changed handler sets.
            if (string.IsNullOrEmpty(task.RegDescr))
            {
                TaskSubViewDataGrid.Visibility = Visibility.Collapsed;
            }
            else
            {
                ReloadDataForSubView();
            }

        }
        
        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Reloads only while this control is the content of the main frame, so an instance
            // that is not shown sends no query.
            if (this == MainPage.Instance.Frame.Content)
            {
                LoadTodoListWeekDataGrid();
            }
        }

        private void OnWeekViewServicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = weekViewService.IsLoading || weekViewService.IsSubmitting;
        }

        private void ResetTodayLabel(string name)
        {
            // The format string uses only argument 1, so the label is the resource name followed
            // by a comma and the date argument does not appear.
            txtToday.Text = string.Format("{1},", DateTime.Today.ToString(dateFormat), name);
        }

        private void LoadTodoListWeekDataGrid()
        {
            var selectedItem = mainPage.Menu.TodoSubMenu.ResourceSelector.SelectedItem;

            // Without a selected resource or a currentWeek no query is queued, but the remembered
            // selected and in-progress tasks are still cleared below.
            if (selectedItem != null && currentWeek != null)
            {
                var resource = (Resource)selectedItem;
                ResetTodayLabel(resource.Name);
                empId = resource.UID;
                // Clearing the old results first keeps the rows of the previous resource or week
                // out of the result that OnBatchLoaderDone reads.
                weekViewService.TodoListWeeks.Clear();

                // Monday is sent as an invariant-culture string so the server gets the same text
                // whatever the client culture is.
                loader.Add(
                    weekViewService.GetTodoListWeekQuery(empId, currentWeek.Monday.ToString(CultureInfo.InvariantCulture),
                                                         IsWeekView));
            }
            currentSelectedTask = null;
            currentInProgressTask = null;
        }
      
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            //Load outside query
            taskList = new ObservableCollection<TodoListWeek>();
            // Copies the loaded entities into a separate collection. Rows removed later after a
            // task is marked done are removed from this copy, not from the context.
            foreach (var sT in weekViewService.TodoListWeeks)
            {
                taskList.Add(sT);
            }
            
            //Set the total of D1, D2,... column to 0
            var totalHours = new TotalHour { D1Total = 0, D2Total =0, D3Total=0, D4Total=0, D5Total=0, D6Total=0, D7Total=0, D8Total=0};
            
            // Null hours count as zero. D1 to D7 hold Monday to Sunday from Hrs1 to Hrs7, and D8
            // sums the Hrs total. For example, two tasks with Hrs1 of 2 and null give D1Total 2.
            foreach (var task in taskList)
            {
                totalHours.D1Total += task.Hrs1 ?? 0;
                totalHours.D2Total += task.Hrs2 ?? 0;
                totalHours.D3Total += task.Hrs3 ?? 0;
                totalHours.D4Total += task.Hrs4 ?? 0;
                totalHours.D5Total += task.Hrs5 ?? 0;
                totalHours.D6Total += task.Hrs6 ?? 0;
                totalHours.D7Total += task.Hrs7 ?? 0;
                totalHours.D8Total += task.Hrs ?? 0;
            }
            
            //Set PagedCollectionView - Put taskInfo into PagedCollectionView.
            if (IsWeekView)
            {
                taskListView = new PagedCollectionView(taskList);
                taskListView.GroupDescriptions.Add(new PropertyGroupDescription("CustName"));
                dtgWeekView.ItemsSource = taskListView;

                // If a task is still remembered, its new instance is found by TaskId, because the
                // reloaded objects are new. That row is then selected and focused in the current
                // column.
                if (currentSelectedTask != null)
                {
                    currentSelectedTask = taskList.FirstOrDefault(t => t.TaskId == currentSelectedTask.TaskId);
                    if (currentSelectedTask != null) 
                    {
                        dtgWeekView.SelectedItem = currentSelectedTask;
                        dtgWeekView.UpdateLayout();
                        dtgWeekView.FocusOnNewRow(dtgWeekView.CurrentColumn.DisplayIndex, currentSelectedTask, false);
                    }
                }

                // The totals grid takes a one-item list so that its single row shows the sums.
                List<TotalHour> listTotalHour = new List<TotalHour>();
                listTotalHour.Add(totalHours);
                TotalHoursDataGrid.ItemsSource = listTotalHour.AsQueryable();
            }
            else
            {
                taskListView = new PagedCollectionView(taskList);
                // The list layout groups first by HeaderDescription and then by CustName, so each
                // top group holds customer subgroups.
                taskListView.GroupDescriptions.Add(new PropertyGroupDescription("HeaderDescription"));
                taskListView.GroupDescriptions.Add(new PropertyGroupDescription("CustName"));
                dtgWeekView.ItemsSource = taskListView;

                if (currentSelectedTask != null)
                {
                    currentSelectedTask = taskList.FirstOrDefault(t => t.TaskId == currentSelectedTask.TaskId);
                    if (currentSelectedTask != null) 
                    {
                        dtgWeekView.SelectedItem = currentSelectedTask;
                        dtgWeekView.UpdateLayout();
                        dtgWeekView.FocusOnNewRow(dtgWeekView.CurrentColumn.DisplayIndex, currentSelectedTask, false);
                    }
                }
                
                
                dtgWeekView.Focus();
                // Expand/Collapse Group by header
                bool isExpand = false;
                var collection = (PagedCollectionView)dtgWeekView.ItemsSource;
                // The first task of a header group's first customer subgroup decides the state.
                // HeaderID 1 or 3 expands the whole group, and any other value collapses each
                // customer subgroup inside it.
                foreach (CollectionViewGroup group in collection.Groups)
                {
                    var subCollectionViewGroup = group.Items[0] as CollectionViewGroup;
                    var task = subCollectionViewGroup.Items[0] as TodoListWeek;
                    isExpand = task != null && (task.HeaderID == 1 ||
                                                task.HeaderID == 3);
                    if (isExpand) dtgWeekView.ExpandRowGroup(group, true);
                    else foreach (var subItem in group.Items) dtgWeekView.CollapseRowGroup(subItem as CollectionViewGroup, true);

                }

            }

            //Show start time column if any task has the end time.
            bool isVisibleStartTimeColumn = false;
            // Column 11 is shown only if at least one loaded task has an EndTime, and an empty
            // result hides it.
            if (taskList.Count > 0)
            {
                foreach (var task in taskList)
                {
                    if (task.EndTime.HasValue)
                    {
                        isVisibleStartTimeColumn = true;
                        break;
                    }
                }
            }

            dtgWeekView.Columns[11].Visibility = isVisibleStartTimeColumn ? Visibility.Visible : Visibility.Collapsed;
        }

        private List<Week> GetListWeek()
        {
            // Builds 16 weeks: the current Monday plus the next 15 Mondays, each 7 days apart, so
            // the last Monday is 105 days after the first. Each Sunday is its Monday plus 6 days,
            // and WeekDetail joins the week number and both dates in short date format.
            List<Week> listWeek = new List<Week>();
            DateTime monday = GUI.GetMondayOfCurrentWeek();

            Week aWeek = new Week();
            aWeek.Monday = monday;
            aWeek.Sunday = monday.AddDays(6);
            aWeek.WeekOfYear = monday.FindWeekOfYear();
            aWeek.WeekDetail = string.Format("Week {0}, {1} – {2}", aWeek.WeekOfYear, aWeek.Monday.ToString(dateFormat), aWeek.Sunday.ToString(dateFormat));

            listWeek.Add(aWeek);
            for (int week = 0; week < 15; week++)
            {
                monday = monday.AddDays(7);

                aWeek = new Week();
                aWeek.Monday = monday;
                aWeek.Sunday = monday.AddDays(6);
                aWeek.WeekOfYear = monday.FindWeekOfYear();
                aWeek.WeekDetail = string.Format("Week {0}, {1} – {2}", aWeek.WeekOfYear, aWeek.Monday.ToString(dateFormat), aWeek.Sunday.ToString(dateFormat));

                listWeek.Add(aWeek);
            }

            return listWeek;
        }

        private void OnBorderHourLoaded(object sender, RoutedEventArgs e)
        {
            var border = sender as Border;
            Binding binder = new Binding();
            binder.Source = border.Name;
            binder.Converter = new Converter.BackgroundWeekViewConverter();
            binder.ConverterParameter = border.DataContext as TodoListWeek;
            border.SetBinding(Border.BackgroundProperty, binder);
        }

        private void ResetTodoListWeekDataGridColumnHeader()
        {
            string formatDate = "";
            // Derives a day-and-month header format from the short date pattern. If the pattern
            // ends in y, everything from the separator before the first y is dropped, so M/d/yyyy
            // becomes M/d. If the last y is at index 3, the text after it is kept, so yyyy/MM/dd
            // becomes /MM/dd. Otherwise dd/MM is used.
            if (dateFormat.LastIndexOf('y') == dateFormat.Length - 1)
            {
                formatDate = dateFormat.Remove(dateFormat.IndexOf('y') - 1);
            }
            else if (dateFormat.LastIndexOf('y') == 3)
            {
                formatDate = dateFormat.Substring(dateFormat.LastIndexOf('y') + 1);
            }
            else formatDate = "dd/MM";

            DateTime selectedDate = currentWeek.Monday;
             
            // Columns 3 to 9 get Monday through Sunday. The day label is the first three letters
            // of the DayOfWeek enum name, such as Mon, which does not follow the current culture.
            for (int columnIndex = 3; columnIndex <= 9; columnIndex++)
            {
                var columnHeader = new DataGridDateHeader(selectedDate.DayOfWeek.ToString().Substring(0, 3),
                                                          selectedDate.ToString(formatDate));

                dtgWeekView.Columns[columnIndex].Header = columnHeader;
                selectedDate = selectedDate.AddDays(1);
            }
        }

        private void OnSetTaskDoneButtonClicked(object sender, RoutedEventArgs e)
        {
            // Asks for confirmation only when a row is selected and no load is running. The actual
            // work starts in the box's Closed handler.
            if (dtgWeekView.SelectedItem != null && !weekViewService.IsLoading)
            {
                var msgBox = new WorkBookMessageInputBox("Mark as done",
                                    EnumMessageBasicSettingHelper.GetMessage(63401),
                                    MessageBoxButtons.CancelOK, MessageBoxType.Question);
                msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                msgBox.Closed += MsgBoxDeleteTextMessage_Closed;
                msgBox.Show();
            }
        }

        private void MsgBoxDeleteTextMessage_Closed(object sender, EventArgs e)
        {
            var messageBox = sender as WorkBookMessageInputBox;
            // Only OK continues: the selected row's TaskRe entity is loaded by TaskResId and
            // marked done when the load completes.
            if (messageBox.MessageBoxResult == MessageBoxResult.OK)
            {
                var selectedTask = dtgWeekView.SelectedItem as TodoListWeek;
                weekViewService.Load(weekViewService.GetTaskResQuery(selectedTask.TaskResId)).Completed += GetTaskResComplete_Completed;
            }
        }

        private void GetTaskResComplete_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The load yields at most the first matching TaskRe. If none comes back, nothing
                // is changed and nothing is submitted.
                taskRes = ((LoadOperation<TaskRe>)sender).Entities.FirstOrDefault();
                if (taskRes != null)
                {
                    taskRes.Done = true;
                    UpdateData();
                }
            }
        }

        private void UpdateData()
        {
            // Pending grid edits are committed first so that they count toward HasChanges and go
            // into the same submit.
            dtgWeekView.CommitEdit();
            // Nothing is submitted while a load or submit is running, in which case Done stays set
            // on the entity until a later submit.
            if (weekViewService.HasChanges && !IsBusy)
            {
                weekViewService.SubmitChanges().Completed += OnSubmitChangedCompleted;
            }
        }

        private void OnSubmitChangedCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // After a successful submit, the finished task's row is taken out of taskList, and
                // the grouped view built on it drops the row. taskRes is then cleared.
                taskList.Remove(taskList.Where(t => t.TaskResId == taskRes.TaskResId).FirstOrDefault());
                taskRes = null;
            }
        }

        private void ReloadDataForSubView()
        {
            // Needs a selected task with a TaskId. The sub-view rows are cancelled and cleared
            // before the new query, so old rows are not shown with the new task.
            if (currentSelectedTask != null)
            {
                if (currentSelectedTask.TaskId != null)
                {
                   
                    TaskSubViewDataGrid.CancelEdit();
                    weekViewService.JobTaskSubViews.Clear();
                    weekViewService.Load(weekViewService.GetJobTaskSubViewsQuery(currentSelectedTask.TaskId.Value)).
                        Completed += OnReloadDataforSubViewCompleted;
                }
            }
        }

        private void OnReloadDataforSubViewCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The sub-view grid is shown only when the query returned at least one row.
                TaskSubViewDataGrid.ItemsSource = weekViewService.JobTaskSubViews;
                TaskSubViewDataGrid.Visibility = (weekViewService.JobTaskSubViews.Count > 0 ? Visibility.Visible : Visibility.Collapsed);
            }
        }

        private void CallStartTimer_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // After the timer call succeeds, the selected task becomes the in-progress one,
                // the main page's timer panel is shown and the sub-view is refreshed.
                currentInProgressTask = currentSelectedTask;
                MainPage.Instance.SetCurrentInprogressTask();
                ChangeTimerStatusOnMainpage(true);
                ReloadDataForSubView();
            }
            else
            {
                // On error, pending entity changes in the context are reverted.
                weekViewService.RejectChanges();
            }
        }

        private void OndtgWeekViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The type test also skips null, which is raised when the selection is cleared.
            if (dtgWeekView.SelectedItem is TodoListWeek) //Not null
            {
                currentSelectedTask = dtgWeekView.SelectedItem as TodoListWeek;
                var jobTaskView = this.FindParent<JobTaskView>();
                if (jobTaskView != null)
                {
                    // Passes the job id to the parent view's hidden text box, with 0 when JobId is
                    // null. The parent is looked up on each change and skipped if none is found.
                    jobTaskView.HiddenTextBox.Text = currentSelectedTask.JobId.GetValueOrDefault(0).ToString();
                }
                MainPage.Instance.PrintButtonEnabled(true);
            }
        }

        #endregion

        #region Handle Navigation
     
        private void JobColumnTemplateGridLoaded(object sender, RoutedEventArgs e)
        {
            var grid = sender as Grid;
            if (grid != null)
            {
                if (grid.Children.Count > 0)
                {
                    foreach (UIElement ctl in grid.Children)
                    {
                        // Removal of older JobNavigation children is deferred through the
                        // Dispatcher, because removing them inside the foreach would change
                        // grid.Children during the enumeration. The new tool added below is not in
                        // the enumerated list, so it stays.
                        Dispatcher.BeginInvoke(() =>
                        {
                            if (ctl is JobNavigation)
                            {
                                grid.Children.Remove(ctl);
                            }
                            return;
                        }
                                         );
                    }
                }

                var tools = new JobNavigation();
                tools.SetValue(Grid.ColumnProperty, 0);
                tools.Height = 25;
                grid.Children.Add(tools);
            }
        }

        #endregion

        private void dtgWeekView_CurrentCellChanged(object sender, EventArgs e)
        {
        }
    }
}

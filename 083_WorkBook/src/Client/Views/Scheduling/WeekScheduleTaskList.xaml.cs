/*
 * Lists one resource's scheduled tasks for a date range and scope in a grid bound to a
 * weekly-schedule domain context. From the list the user can jump to a task's job, rename a task
 * or open an allocation panel. Every load goes through OnLoadData, which runs only while the view
 * is visible, and setting Scope always triggers a full load. After a successful rename, or when
 * the control bar asks for a refresh, the view raises DetailGridRefresh with the current scope and
 * then MainGridRefresh. TextColorConverter paints a task red once its end moment has passed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Data;
using WorkBook.Server.Services.SchedulingBook.WeeklySchedule;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Client.Processes.Scheduling; (namespace held by no part)
using WorkBook.Client.Views.Scheduling.Dialogs;
using WorkBook.Server.Services.SchedulingBook;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using ScheduleWeekListResourceTaskListResult = WorkBook.Server.Services.SchedulingBook.WeeklySchedule.ScheduleWeekListResourceTaskListResult;

namespace WorkBook.Client.Views.Scheduling
{
    public partial class WeekScheduleTaskList
    {
        /// <summary>
        /// These events are raised only by TaskControlBar_OnRefreshData, and each is null-checked,
        /// so having no subscriber is allowed.
        /// </summary>
        public event MainGridRefreshHandler MainGridRefresh;
        public event DetailGridRefreshHandler DetailGridRefresh;

        public int? Scope
        {
            // An unset scope reads as 1, so the query never receives null; for example, after
            // Scope = null the load still passes 1.
            get { return _scope == null ? 1 : _scope; }

            set
            {
                if (_scope != value)
                {
                    _scope = value;
                    NotifyPropertyChanged("Scope");
                }

                // This runs even when the value is unchanged, so assigning the same scope again
                // still reloads the grid.
                OnLoadData(LoadDataOperationArgs.LoadAll);
            }
        }

        private int? _scope;
        private DateTime? _fromDate;
        private DateTime? _toDate;


        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                _fromDate = value.ToUtcKind();
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                _toDate = value.ToUtcKind();
            }
        }
        public int ResourceId { get; set; }

        /// <summary>
        /// The grid is bound to this context's result collection in the constructor, so every load
        /// fills the same collection the grid shows.
        /// </summary>
        private readonly WeeklyScheduleDomainContext domainService = new WeeklyScheduleDomainContext();
        public WeekScheduleTaskList()
        {
            NewLoadDataMethod = true;

            InitializeComponent();

            TaskControlBar.ManualPlanning += TaskControlBar_ManualPlanning;
            TaskControlBar.OnRefreshData += TaskControlBar_OnRefreshData;

            // Resource accounts get a read-only view: every editing and planning button on the
            // control bar is disabled, while refresh stays available.
            if (MainPage.Instance.CurrentAccount.UserAcountType == (int)Functionality.FrameworkEnums.AccountType.Resource)
            {

                TaskControlBar.AddNewTaskButton.IsEnabled =
                    TaskControlBar.AddExistingTaskButton.IsEnabled =
                    TaskControlBar.ChangeTimeAllocationButton.IsEnabled =
                    TaskControlBar.AutomaticalRescheduleButton.IsEnabled =
                    TaskControlBar.ManualEditCapacityButton.IsEnabled =
                    TaskControlBar.ChangeStartDateButton.IsEnabled =
                    TaskControlBar.MoveTaskButton.IsEnabled =
                    TaskControlBar.AddMoreResourcesButton.IsEnabled =
                    TaskControlBar.RemoveOrReplaceResourceButton.IsEnabled =
                    TaskControlBar.SetTaskOnHoldButton.IsEnabled =
                    TaskControlBar.SetTaskToStatusDoneButton.IsEnabled =
                    TaskControlBar.AddAbsenceButton.IsEnabled =
                    TaskControlBar.ManualPlanningButton.IsEnabled
                    = false;
            }

            grdMain.ItemsSource = domainService.ScheduleWeekListResourceTaskListResults;
        }

        /// <summary>
        /// Clearing first empties the grid at once, and the completion handler selects the first
        /// returned row, or null when the query returns no rows.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // While the view is not visible, load requests are dropped rather than queued, so a
            // later load is needed once it is shown.
            if (Visibility == Visibility.Visible)
            {
                domainService.ScheduleWeekListResourceTaskListResults.Clear();
                domainService.Refresh(domainService.GetScheduleWeekListResourceTaskListQuery(ResourceId, FromDate, ToDate, Scope))
                    .Completed += (s1, e1) => { grdMain.SelectedItem = domainService.ScheduleWeekListResourceTaskListResults.FirstOrDefault(); };
            }
        }

        private void TaskControlBar_OnRefreshData()
        {
            if (DetailGridRefresh != null)
                DetailGridRefresh(Scope);

            if (MainGridRefresh != null)
                MainGridRefresh();
        }

        /// <summary>
        /// The clicked button's DataContext is its grid row; a row of another type is ignored, and
        /// a valid one navigates to the task view using its JobID and PlanId.
        /// </summary>
        private void JumpToJob_Click(object sender, RoutedEventArgs e)
        {
            var _button = sender as Button;

            var task = _button.DataContext as ScheduleWeekListResourceTaskListResult;

            if (task != null)
            {
                MainPage.Instance.NavigateTo(String.Format("JobBook/Scheduling/Tasks?jobId={0}&refID={1}", task.JobID, task.PlanId));
            }
        }

        private void TaskNameChangeDlg_Clicked(object sender, EventArgs e)
        {
            var dc = new SchedulingBookDomainContext();

            TaskNameChangeDlg dlg = new TaskNameChangeDlg();
            Button _button = sender as Button;
            // A null or empty task name both show as an empty text box.
            var selected = _button.DataContext as ScheduleWeekListResourceTaskListResult;
            if (!String.IsNullOrEmpty(selected.TName))
                dlg.TName.Text = selected.TName;
            else dlg.TName.Text = "";

            dlg.Closed += (s2, e2) =>
            {
                // A null DialogResult is not false, so a dialog closed without an explicit result
                // is still treated as confirmed and the name is saved.
                if (dlg.DialogResult != false)
                {
                    dc.UpdateTaskName(selected.TaskId, dlg.TName.Text).Completed += (s3, e3) =>
                    {
                        var operation = s3 as OperationBase;
                        // The lists are refreshed only when the server update succeeds; a failed
                        // update leaves them as they were.
                        if (!operation.HasError)
                        {
                            TaskControlBar_OnRefreshData();
                        }
                    };
                }
            };

            dlg.Show();

        }
        /// <summary>
        /// The first call opens the panel: it gives both rows equal star height, loads the
        /// allocation tab and shows it together with the splitter. Later calls keep the tab visible
        /// but shrink its row to its content size.
        /// </summary>
        private void TaskControlBar_ManualPlanning()
        {
            if (allocationTab.Visibility == Visibility.Collapsed)
            {
                rowAllocation.Height = new GridLength(1, GridUnitType.Star);
                mainGridCol.Height = new GridLength(1, GridUnitType.Star);
                // The built allocation tab is loaded as the weekly task list loads it (it has no Refresh of a mode).
                allocationTab.LoadData(LoadDataOperationArgs.Load);
                // This branch only runs while the tab is collapsed, so the toggle always makes it
                // visible here.
                allocationTab.Visibility = allocationTab.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                gridSplitter.Visibility = allocationTab.Visibility;
            }
            else
            {
                mainGridCol.Height = new GridLength(1, GridUnitType.Star);
                rowAllocation.Height = GridLength.Auto;
            }
        }

        public delegate void DetailGridRefreshHandler(int? scope);
        public delegate void MainGridRefreshHandler();
    }

    /// <summary>
    /// Produces black text, or red when the task's end moment is earlier than the local current
    /// time; values of any other type stay black.
    /// </summary>
    public class TextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
           System.Globalization.CultureInfo culture)
        {
            SolidColorBrush _brush = new SolidColorBrush();
            _brush.Color = Colors.Black;
            if(value is ScheduleWeekListResourceTaskListResult)
            {
                ScheduleWeekListResourceTaskListResult task = value as ScheduleWeekListResourceTaskListResult;
                DateTime? endDate = task.EndDate;
                if (task.EndTime != null)
                {
                    // The end day is combined with EndTime's time of day, dropping milliseconds:
                    // for example, day D with 14:30:00 gives D at 14:30:00, which turns red from
                    // 14:30:01 on day D.
                    endDate = new DateTime(task.EndDate.Year, task.EndDate.Month, task.EndDate.Day, task.EndTime.Value.Hour, task.EndTime.Value.Minute, task.EndTime.Value.Second);

                }
                DateTime TheoreticFinishDateTime = endDate ?? DateTime.MaxValue;
                DateTime NowDateTime = DateTime.Now;


                if (TheoreticFinishDateTime < NowDateTime)
                {
                    _brush.Color = Colors.Red;
                }
            }
            
            return (_brush);
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // The converter is one-way; binding back through it throws.
            throw new NotImplementedException();
        }
    }
}

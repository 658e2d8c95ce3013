/*
 * Provides a sidebar form in which the user picks a job, or a task under a job, from a
 * customer/job/task tree, fills in schedule, phase, activity, dates, priority, color, resource and
 * hours, and then raises AddTask or AddTaskBooking for a listener to act on. The constructor binds
 * the combo boxes to the domain context's entity sets and starts one batch load of the lookup
 * data; the form is reset to defaults when that load finishes. Job searches fill the tree. Changes
 * to SelectedJob, SelectedTask and EmpId drive the form through the sidebar's own PropertyChanged
 * handler. HideTaskLevel switches between creating a new task under a schedule and booking against
 * an existing task.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Collections.Generic;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Time;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.Menu;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services.Authentication;
using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus;

namespace WorkBook.Client.Views.Scheduling
{
    public partial class AddTaskBookingSidebar
    {
        /// <summary>
        /// Raised to create a new task: the chosen schedule plan and phase, an unsaved Task built
        /// from the form, the resource and the hours, with null for any choice left empty.
        /// </summary>
        public delegate void AddTaskHandler(int? planID, int? phsNo, 
            Task newTask, int? resourceID, decimal? hour);
        /// <summary>
        /// Raised to book against an existing task: the SelectedTask's id plus activity, resource,
        /// hours and the start date picker's value, each null when not chosen.
        /// </summary>
        public delegate void AddTaskBookingHandler(int taskID, 
            int? activityID, int? resourceID, decimal? hour, 
            DateTime? startDate);

        /// <summary>
        /// Raised only from the OK button path in new-task mode; if nothing is attached, OK does
        /// nothing.
        /// </summary>
        public event AddTaskHandler AddTask;
        /// <summary>
        /// Raised only from the OK button path in booking mode, and only while SelectedTask is set.
        /// </summary>
        public event AddTaskBookingHandler AddTaskBooking;

        /// <summary>
        /// When null, job searches fall back to the logged-in user's id.
        /// </summary>
        private int? empId;

        /// <summary>
        /// Created and owned by this sidebar; every combo box list and the job search read from its
        /// entity sets.
        /// </summary>
        private TimeAndExpenseDomainContext timeExpenseDomainContext;

        private TimeRegAddJobList selectedJob;
        /// <summary>
        /// Setting this also rebuilds JobName as "JobID - JobName" (job 42 named "Audit" gives "42
        /// - Audit"). The change notification makes the sidebar's handler filter the schedule list
        /// to this job.
        /// </summary>
        public TimeRegAddJobList SelectedJob
        {
            get
            {
                return this.selectedJob;
            }

            set
            {
                this.selectedJob = value;

                if (value != null)
                {
                    this.JobName = value.JobID + " - " + value.JobName;
                }
                else 
                {
                    this.JobName = null;
                }

                this.NotifyPropertyChanged("SelectedJob");
            }
        }

        private string jobName;
        public string JobName
        {
            get
            {
                return this.jobName;
            }

            set
            {
                this.jobName = value;
                this.NotifyPropertyChanged("JobName");
            }
        }

        /// <summary>
        /// Default start and end date for the form; null means today.
        /// </summary>
        private DateTime? selectedDate = null;

        private bool hideTaskLevel = true;
        /// <summary>
        /// True is new-task mode: the tree stops at jobs and OK requires a schedule before raising
        /// AddTask. False is booking mode: the tree includes tasks, selecting one fills the form
        /// from that task, and OK raises AddTaskBooking.
        /// </summary>
        public bool HideTaskLevel
        {
            get
            {
                return this.hideTaskLevel;
            }
            set
            {
                this.hideTaskLevel = value;
                this.NotifyPropertyChanged("HideTaskLevel");
            }
        }

        /// <summary>
        /// The setter notifies unconditionally, and the sidebar's handler answers "EmpId" by
        /// rerunning the job search for this employee.
        /// </summary>
        public int? EmpId
        {
            get
            {
                return this.empId;
            }
            set
            {
                this.empId = value;
                this.NotifyPropertyChanged("EmpId");
            }
        }

        private Task selectedTask;
        /// <summary>
        /// In booking mode a change copies the task's schedule, priority, color, dates, times,
        /// activity and name into the form.
        /// </summary>
        public Task SelectedTask
        {
            get
            { 
                return this.selectedTask;
            }
            set 
            {
                this.selectedTask = value;
                this.NotifyPropertyChanged("SelectedTask");
            }
        }
      
        /// <summary>
        /// Stays false until the lookup batch load completes; before that the combo lists are
        /// empty, so defaults are applied by the load callback instead of by InitializeSidebar.
        /// </summary>
        private bool isDataLoadDone;
        /// <summary>
        /// Id of the task node to preselect in the tree after a search; ConvertMenuTreeItem matches
        /// it against task ids.
        /// </summary>
        private int? defaultTaskID = null;
        public AddTaskBookingSidebar()
        {
            InitializeComponent();
            this.Header = this.sidebarHeader;
            this.Body = this.BodyGrid;
            this.isDataLoadDone = false;

            // Adding the context to DomainContextCollection ties it to the sidebar's shared
            // context handling.
            this.timeExpenseDomainContext = new TimeAndExpenseDomainContext();
            this.DomainContextCollection.Add(this.timeExpenseDomainContext);

            this.PriorityComboBox.ItemsSource 
                = EnumMessageBasicSettingHelper.GetEnumDescr(117);
            // These sources are the live entity sets, so the combo boxes fill in once the batch
            // load below adds entities.
            this.ColorComboBox.ItemsSource = this.timeExpenseDomainContext.SystemTaskColors;
            this.ActivityComboBox.ItemsSource = this.timeExpenseDomainContext.Activities;
            this.ResourceComboBox.ItemsSource = this.timeExpenseDomainContext.Employees;

            this.taskJobSelector.EnumComboBox.ItemsSource 
                = EnumMessageBasicSettingHelper.GetEnumDescr(341);

            // Keeps IsBusy in step with the context's loading and submitting state.
            this.timeExpenseDomainContext.PropertyChanged 
                += new System.ComponentModel.PropertyChangedEventHandler(this.OnDomainContextPropertyChanged);

            // The job selector's search and selection events are the only entry points into the
            // job tree logic.
            this.taskJobSelector.SearchJob += new JobSelector.SearchJobHandler(this.OnJobSelectorSearchJob);
            this.taskJobSelector.SelectJob += new JobSelector.SelectJobHandler(this.OnTaskJobSelectorSelectJob);

            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnAddTaskBookingSidebarPropertyChanged);

            #region Load Query

            // Emptying the sets first means they hold only the results of this batch load.
            this.timeExpenseDomainContext.JobPlans.Clear();
            this.timeExpenseDomainContext.TaskPhases.Clear();
            this.timeExpenseDomainContext.SystemTaskColors.Clear();
            this.timeExpenseDomainContext.Activities.Clear();
            this.timeExpenseDomainContext.Employees.Clear();
            BatchLoader batchLoader = new BatchLoader(this.timeExpenseDomainContext);
            batchLoader.Add(this.timeExpenseDomainContext.GetJobPlansQuery());
            batchLoader.Add(this.timeExpenseDomainContext.GetTaskPhasesQuery());
            batchLoader.Add(this.timeExpenseDomainContext.GetSystemTaskColorsQuery());
            batchLoader.Add(this.timeExpenseDomainContext.GetActivitiesQuery());
            batchLoader.Add(this.timeExpenseDomainContext.GetEmployeesQuery());
            // OnDataSourceBatchLoaderDone marks the data as loaded and applies the form defaults.
            batchLoader.Execute(this.OnDataSourceBatchLoaderDone);

            #endregion
        }

        /// <summary>
        /// Skips the reload while inactive, hidden or busy; it only reselects the job list type in
        /// the selector and does not reload the lookup data.
        /// </summary>
        public override void ReLoadData()
        {
            if (this.IsActive && this.Visibility == Visibility.Visible && !this.IsBusy)
            {
                this.LoadDataForJobSelector();
            }
        }

        /// <summary>
        /// Order matters: HideTaskLevel is set before EmpId because setting EmpId immediately
        /// triggers a job search, which reads HideTaskLevel to decide whether to load tasks.
        /// </summary>
        public void InitializeSidebar(string title, bool hideTaskLevel, 
            int? empId, DateTime? selectedDate, int? defaultTaskID = null,
            JobSelector.JobListTypes jobListType = JobSelector.JobListTypes.MyCustomers)
        {
            this.Header.Title = title;
            this.HideTaskLevel = hideTaskLevel;
            this.EmpId = empId;
            this.selectedDate = selectedDate;
            this.defaultTaskID = defaultTaskID;
            this.taskJobSelector.JobListType = jobListType;

            // The input rows, splitter and detail grid stay hidden until a valid node is picked in
            // the tree; OnTaskJobSelectorSelectJob makes the splitter and detail grid visible
            // again.
            this.SplitterRow.Height = new GridLength(0);
            this.InputFormRow.Height = new GridLength(0);

            this.Splitter.Visibility = this.TaskDetailGrid.Visibility = Visibility.Collapsed;

            // On the first call the lookup data may still be loading; its completion callback sets
            // the defaults instead.
            if (this.isDataLoadDone)
            {
                this.SetDefaultForInputForm();
            }

            this.LoadDataForJobSelector();
        }

        /// <summary>
        /// Does nothing when no list type is selected. The job list query goes first in the batch
        /// because the completion handler reads Operations[0]. In booking mode the matching tasks
        /// are loaded too, so SelectedTask can later be found in the context's Tasks by id.
        /// </summary>
        private void OnJobSelectorSearchJob()
        {
            EnumDescr selectedEnumDescr = this.taskJobSelector.EnumComboBox.SelectedItem as EnumDescr;

            if (selectedEnumDescr != null)
            {
                int userID = this.EmpId != null ? this.EmpId.Value : WebContext.Current.User.UserID;
                this.timeExpenseDomainContext.TimeRegAddJobLists.Clear();

                BatchLoader batchLoader = new BatchLoader(this.timeExpenseDomainContext);
                batchLoader.Add(this.timeExpenseDomainContext.TimeRegAddJobListQuery(userID, 
                    selectedEnumDescr.EnumVal, this.taskJobSelector.SearchText));

                if (!this.HideTaskLevel)
                {
                    this.timeExpenseDomainContext.Tasks.Clear();
                    batchLoader.Add(this.timeExpenseDomainContext.GetTasksInTimeRegAddJobListQuery(userID, 
                        selectedEnumDescr.EnumVal, this.taskJobSelector.SearchText));
                }
                
                batchLoader.Execute(this.OnSearchJobBatchLoaderDone);
            }
        }

        /// <summary>
        /// Accepts only a job node without children (level 1, NoChildren) or a task node (level 2).
        /// Customer nodes and job nodes that have tasks are ignored, so in booking mode the user
        /// must pick a task.
        /// </summary>
        private void OnTaskJobSelectorSelectJob(int jobID)
        {
            MenuTreeItem menuTreeItem = this.taskJobSelector.JobListTreeView.SelectedItem as MenuTreeItem;

            if (menuTreeItem.Tag is TimeRegAddJobList && 
                (menuTreeItem.Level == 1 && menuTreeItem.Status == TreeNodeStatus.NoChildren
                || menuTreeItem.Level == 2))
            {
                this.SelectedJob = menuTreeItem.Tag as TimeRegAddJobList;
                this.Splitter.Visibility = this.TaskDetailGrid.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Builds the new Task from the form; each unselected combo box leaves its field null. If
        /// the hours text does not parse, the method returns without raising AddTask.
        /// </summary>
        private void OnAddTask()
        {
            if (this.AddTask != null)
            {
                int? planID = null;
                if (this.ScheduleComboBox.SelectedItem != null)
                {
                    planID = (this.ScheduleComboBox.SelectedItem as JobPlan).PlanId;
                }

                int? phsNo = null;
                if (this.PhaseComboBox.SelectedItem != null)
                {
                    phsNo = (this.PhaseComboBox.SelectedItem as TaskPhase).PhsNo;
                }

                Task newTask = new Task();
                newTask.TName = this.TaskTextBox.Text;

                newTask.AId = null;
                if (this.ActivityComboBox.SelectedItem != null)
                {
                    newTask.AId = (this.ActivityComboBox.SelectedItem as Activity).AID;
                }

                newTask.StartDate = (DateTime)this.StartDateCustomDatePicker.SelectedDate;
                newTask.EndDate = (DateTime)this.EndDateCustomDatePicker.SelectedDate;
                newTask.StartTime = this.StartTimeTimePicker.Value;
                newTask.EndTime = this.EndTimeTimePicker.Value;

                if (this.PriorityComboBox.SelectedItem != null)
                {
                    newTask.PriorityID = (this.PriorityComboBox.SelectedItem as EnumDescr).EnumVal;
                }

                if (this.ColorComboBox.SelectedItem != null)
                {
                    newTask.TColourID = (this.ColorComboBox.SelectedItem as SystemTaskColor).ColorID;
                }

                newTask.Milestone = (bool)this.MilestoneCheckBox.IsChecked;

                int? resourceID = null;
                if (this.ResourceComboBox.SelectedItem != null)
                {
                    resourceID = (this.ResourceComboBox.SelectedItem as Employee).EmpId;
                }

                decimal? hour = null;
                // The key filter on HoursTextBox allows both ',' and '.', so the hours follow
                // the current culture; text such as "1.5.2" or a separator the culture does not
                // accept is not parsed and no task is added.
                if (!String.IsNullOrEmpty(this.HoursTextBox.Text))
                {
                    decimal parsedHour;
                    if (!Decimal.TryParse(this.HoursTextBox.Text, out parsedHour))
                    {
                        return;
                    }

                    hour = parsedHour;
                }

                this.AddTask(planID, phsNo, newTask, resourceID, hour);
            }
        }

        /// <summary>
        /// Needs both a listener and a SelectedTask. As in OnAddTask, unparsable hours cancel the
        /// event, and empty hours send null.
        /// </summary>
        private void OnAddTaskBooking()
        {
            if (this.AddTaskBooking != null && this.SelectedTask != null)
            {
                int? activityID = null;
                if (this.ActivityComboBox.SelectedItem != null)
                {
                    activityID = (this.ActivityComboBox.SelectedItem as Activity).AID;
                }

                int? resourceID = null;
                if (this.ResourceComboBox.SelectedItem != null)
                {
                    resourceID = (this.ResourceComboBox.SelectedItem as Employee).EmpId;
                }

                decimal? hour = null;
                if (!String.IsNullOrEmpty(this.HoursTextBox.Text))
                {
                    decimal parsedHour;
                    if (!Decimal.TryParse(this.HoursTextBox.Text, out parsedHour))
                    {
                        return;
                    }

                    hour = parsedHour;
                }

                this.AddTaskBooking(this.SelectedTask.TaskId, activityID, resourceID, hour, this.StartDateCustomDatePicker.SelectedDate);
            }
        }

        #region Event Handler

        #region Help Method

        /// <summary>
        /// Recomputed on every context property change, so the sidebar shows busy during any load
        /// or submit.
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = this.timeExpenseDomainContext.IsLoading || this.timeExpenseDomainContext.IsSubmitting;
        }

        #endregion

        #region  BatchLoader
        
        /// <summary>
        /// The flag is set before applying defaults so later InitializeSidebar calls reset the form
        /// directly.
        /// </summary>
        private void OnDataSourceBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            this.isDataLoadDone = true;
            this.SetDefaultForInputForm();
        }

        /// <summary>
        /// Operations[0] is the job list query because OnJobSelectorSearchJob adds it first.
        /// </summary>
        private void OnSearchJobBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            IEnumerable<TimeRegAddJobList> timeRegAddJobLists
                = (e.Operations[0] as LoadOperation<TimeRegAddJobList>).Entities;

            // In booking mode only rows with a task remain, so jobs without tasks drop out of the
            // tree and every remaining job node gets at least one task child.
            if (!this.HideTaskLevel)
            {
                timeRegAddJobLists = timeRegAddJobLists.Where(item => item.TaskId != null).AsEnumerable();
            }

            // Filled by ConvertMenuTreeItem through ref with the node for defaultTaskID, or left
            // null, and passed to the selector for preselection.
            MenuTreeItem defaultItem = null;
            var menuTreeItems = this.ConvertMenuTreeItem(timeRegAddJobLists, ref defaultItem);

            this.taskJobSelector.ShowDataForTreeView(menuTreeItems, defaultItem);
        }

        #endregion

        #region Button Handler

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// In new-task mode a schedule is mandatory; without one a message naming "Schedule" is
        /// shown and nothing is raised.
        /// </summary>
        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.HideTaskLevel)
            {
                if (this.ScheduleComboBox.SelectedItem != null)
                {
                    this.OnAddTask();
                }
                else
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(62423, new [] {"Schedule"}));
                }
            }
            else
            {
                this.OnAddTaskBooking();
            }
        }

        #endregion

        #region ComboBox

        /// <summary>
        /// Shows only the phases of the selected plan; with no schedule, planId is null and only
        /// phases whose PlanId is null match. In new-task mode a single matching phase is selected
        /// automatically. In booking mode the phase with the task's PhsNo is chosen, or none if it
        /// is not found.
        /// </summary>
        private void OnScheduleComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int? planId = null;
            if (this.ScheduleComboBox.SelectedItem != null)
            {
                planId = (this.ScheduleComboBox.SelectedItem as JobPlan).PlanId;
            }

            var items = this.timeExpenseDomainContext.TaskPhases.Where(item => item.PlanId == planId);
            this.PhaseComboBox.ItemsSource = items;

            if (this.HideTaskLevel)
            {
                if (items.Count() == 1)
                {
                    this.PhaseComboBox.SelectedItem = items.FirstOrDefault();
                }                
            }
            else
            {
                if (this.SelectedTask != null)
                {
                    this.PhaseComboBox.SelectedItem = items.Where(item => item.PhsNo == this.SelectedTask.PhsNo).FirstOrDefault();
                }
            }            
        }

        /// <summary>
        /// In new-task mode, fills an empty or whitespace task name from the activity as "AID -
        /// ActTxt" (AID 7 with text "Design" gives "7 - Design"); a name the user already typed is
        /// kept.
        /// </summary>
        private void OnActivityComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.ActivityComboBox.SelectedItem != null && this.HideTaskLevel)
            {
                if (String.IsNullOrEmpty(this.TaskTextBox.Text) || string.IsNullOrWhiteSpace(this.TaskTextBox.Text))
                {
                    var selectedActivity = this.ActivityComboBox.SelectedItem as Activity;
                    this.TaskTextBox.Text = selectedActivity.AID + " - " + selectedActivity.ActTxt;
                }
            }
        }

        #endregion

        /// <summary>
        /// Lets digits from both key rows and the numeric pad through, plus the decimal key, the
        /// two listed platform key codes, Backspace and Enter; every other key is marked handled so
        /// the text box ignores it.
        /// </summary>
        private void OnHourTextboxKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
                || (e.Key >= Key.D0 && e.Key <= Key.D9)
                || e.Key == Key.Decimal || e.PlatformKeyCode == 188 || e.PlatformKeyCode == 190
                || e.Key == Key.Back || e.Key == Key.Enter)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Central reaction to the sidebar's own property changes; the branches are checked in
        /// order and at most one runs per notification.
        /// </summary>
        private void OnAddTaskBookingSidebarPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedJob" && this.SelectedJob != null)
            {
                // ItemsSource is set first because the new-task branch below counts
                // ScheduleComboBox.Items.
                this.ScheduleComboBox.ItemsSource = this.timeExpenseDomainContext.JobPlans
                    .Where(item => item.JobId == this.SelectedJob.JobID);

                // In booking mode the job row's TaskId is looked up among the tasks loaded with
                // the search; if none matches, SelectedTask becomes null and the form is not
                // refilled.
                if (!this.HideTaskLevel)
                {
                    this.SelectedTask = this.timeExpenseDomainContext.Tasks.Where(item => item.TaskId == this.SelectedJob.TaskId).FirstOrDefault();
                }
                else
                {
                    // In new-task mode a job with exactly one schedule gets it preselected;
                    // otherwise the user has to choose.
                    if (this.ScheduleComboBox.Items.Count == 1)
                    {
                        this.ScheduleComboBox.SelectedItem = this.ScheduleComboBox.Items.FirstOrDefault();
                    }
                    else
                    {
                        this.ScheduleComboBox.SelectedItem = null;
                    }
                }
            }
            else if (e.PropertyName == "EmpId")
            {
                this.OnJobSelectorSearchJob();
            }
            else if (e.PropertyName == "SelectedTask" && this.SelectedTask != null
                && !this.HideTaskLevel)
            {
                // Setting the schedule can fire OnScheduleComboBoxSelectionChanged, which picks
                // the phase by the task's PhsNo. Lookups with no match leave the combo box empty.
                this.ScheduleComboBox.SelectedItem = this.timeExpenseDomainContext.JobPlans
                    .Where(item => item.PlanId == SelectedTask.PlanId).FirstOrDefault();

                this.PriorityComboBox.SelectedItem = EnumMessageBasicSettingHelper.GetEnumDescr(117)
                    .Where(item => item.EnumVal == SelectedTask.PriorityID).FirstOrDefault();

                this.ColorComboBox.SelectedItem = this.timeExpenseDomainContext.SystemTaskColors
                    .Where(item => item.ColorID == SelectedTask.TColourID).FirstOrDefault();

                this.StartDateCustomDatePicker.SelectedDate = this.SelectedTask.StartDate;
                this.StartTimeTimePicker.Value = this.SelectedTask.StartTime;
                this.EndDateCustomDatePicker.SelectedDate = this.SelectedTask.EndDate;
                this.EndTimeTimePicker.Value = this.SelectedTask.EndTime;

                this.ActivityComboBox.SelectedItem = this.timeExpenseDomainContext.Activities
                    .Where(item => item.AID == this.SelectedTask.AId).FirstOrDefault();

                this.TaskTextBox.Text = this.SelectedTask.TName == null ? String.Empty : this.SelectedTask.TName;
            }
        }

        #endregion

        /// <summary>
        /// Assigning a blank Task raises SelectedTask, so in booking mode the handler first copies
        /// the blank task into the form; the lines below then overwrite those fields.
        /// </summary>
        private void SetDefaultForInputForm()
        {
            this.SelectedTask = new Task { Milestone = false };

            this.ScheduleComboBox.SelectedItem = null;
            this.ActivityComboBox.SelectedItem = null;
            // The default priority is found by its description text "Normal"; if no entry has that
            // text, nothing is selected.
            this.PriorityComboBox.SelectedItem = EnumMessageBasicSettingHelper.GetEnumDescr(117)
                .Where(item => item.EnumDescr1 == "Normal").FirstOrDefault();

            this.ColorComboBox.SelectedItem = this.ColorComboBox.Items.FirstOrDefault();

            // Both dates default to selectedDate, or to today with an Unspecified kind when none
            // was given.
            var today = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
            this.StartDateCustomDatePicker.SelectedDate = selectedDate == null ? today : selectedDate;
            this.StartTimeTimePicker.Value = null;
            this.EndDateCustomDatePicker.SelectedDate = selectedDate == null ? today : selectedDate;
            this.EndTimeTimePicker.Value = null;

            // Preselects the employee whose id equals EmpId, or nothing when EmpId is null or not
            // among the loaded employees.
            this.ResourceComboBox.SelectedItem = this.timeExpenseDomainContext.Employees.Where(
                item => item.EmpId == this.EmpId).FirstOrDefault();

            this.TaskTextBox.Text = this.HoursTextBox.Text = String.Empty;
        }

        /// <summary>
        /// Selects the list type entry whose EnumVal equals the integer value of the selector's
        /// JobListType, or nothing if none matches.
        /// </summary>
        private void LoadDataForJobSelector()
        {
            this.taskJobSelector.EnumComboBox.SelectedItem = this.taskJobSelector.EnumComboBox.Items
                .Cast<EnumDescr>().Where(c => c.EnumVal == (int)this.taskJobSelector.JobListType).FirstOrDefault(); ;
        }

        /// <summary>
        /// Builds a three-level tree: customers at level 0, their jobs at level 1 and, in booking
        /// mode, tasks at level 2. The first row of each group supplies the node's id and text, and
        /// defaultItem is passed by ref so the caller gets the preselected node.
        /// </summary>
        private List<MenuTreeItem> ConvertMenuTreeItem(IEnumerable<TimeRegAddJobList> timeRegAddJobLists, ref MenuTreeItem defaultItem)
        {
            List<MenuTreeItem> menuTreeItems = new List<MenuTreeItem>();

            // Sorting by name before grouping by CustId makes the groups, and so the customer
            // nodes, come out in name order.
            var customerGroups = from c in timeRegAddJobLists.OrderBy(c => c.CustName) group c by c.CustId;

            foreach (var item in customerGroups)
            {
                MenuTreeItem menuTreeItemByCustomer;

                var customer = item.First();
                menuTreeItemByCustomer = new MenuTreeItem(customer.CustId, null, customer.CustId, 0,
                    customer.CustName, true, TreeNodeStatus.Collapsed, customer);

                // Jobs are regrouped from the full list filtered by customer, ordered by JobName
                // and keyed by JobID.
                var jobGroups = from c in timeRegAddJobLists.Where(j => j.CustId == customer.CustId).OrderBy(j => j.JobName) group c by c.JobID;
                
                List<MenuTreeItem> menuTreeItemsByJob = new List<MenuTreeItem>();
                foreach (var job in jobGroups)
                {
                    MenuTreeItem menuTreeItemByTask;

                    var jobItem = job.First();
                    menuTreeItemByTask = new MenuTreeItem(jobItem.JobID, customer.CustId, customer.CustId, 1, jobItem.JobID + " - " 
                        + jobItem.JobName, true, TreeNodeStatus.Collapsed, jobItem);
                    int childNumber = 0;

                    List<MenuTreeItem> menuTreeItemsByTask = new List<MenuTreeItem>();
                    if (!this.HideTaskLevel)
                    {
                        // Tasks are ordered by TaskNum and grouped by TaskId; a null TaskId group
                        // gets no node.
                        var taskGroups = from c in timeRegAddJobLists.Where(t => t.CustId == customer.CustId && t.JobID == jobItem.JobID).OrderBy(t => t.TaskNum) group c by c.TaskId;
                        
                        foreach (var task in taskGroups)
                        {
                            var taskItem = task.First();
                            if (taskItem.TaskId != null)
                            {
                                MenuTreeItem menuTreeItem = new MenuTreeItem((int)taskItem.TaskId, jobItem.JobID, customer.CustId, 2,
                                    taskItem.TaskNum + " - " + taskItem.TName, true, TreeNodeStatus.NoChildren, taskItem);
                                // Task nodes start hidden, and their NavigateUrl carries the
                                // parent job id as text.
                                menuTreeItem.Visible = false;
                                menuTreeItem.NavigateUrl = taskItem.JobID.ToString();

                                menuTreeItemsByTask.Add(menuTreeItem);
                                childNumber++;

                                // Only the first task whose id equals defaultTaskID is kept; since
                                // null task ids never reach this point, a null defaultTaskID
                                // selects nothing.
                                if (defaultItem == null && taskItem.TaskId == this.defaultTaskID)
                                {
                                    defaultItem = menuTreeItem;
                                }
                            }                            
                        }

                        menuTreeItemByTask.Children = menuTreeItemsByTask;
                    }

                    // A job without task children carries its own id in NavigateUrl.
                    if (menuTreeItemsByTask.Count == 0)
                    {
                        menuTreeItemByTask.NavigateUrl = jobItem.JobID.ToString();
                    }
                    
                    menuTreeItemByTask.ChildNumber = childNumber.ToString();
                    // A job with no task children is marked NoChildren, which is the state
                    // OnTaskJobSelectorSelectJob requires to accept a level 1 node; in new-task
                    // mode this holds for every job.
                    if (childNumber == 0)
                    {
                        menuTreeItemByTask.Status = TreeNodeStatus.NoChildren;
                    }
                    
                    menuTreeItemsByJob.Add(menuTreeItemByTask);
                }
                menuTreeItemByCustomer.Children = menuTreeItemsByJob;

                menuTreeItems.Add(menuTreeItemByCustomer);
            }

            return menuTreeItems;
        }
    }
}

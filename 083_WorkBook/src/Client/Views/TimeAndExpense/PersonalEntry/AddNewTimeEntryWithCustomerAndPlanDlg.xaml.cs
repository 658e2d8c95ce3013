/*
 * Runs a child dialog that lets an employee pick a job and task, then creates a time registration
 * on the server for a given first registration date. Two modes share one domain context. Plain
 * mode loads the full job list and, once a job is set, that job's tasks. Extended mode, chosen by
 * the show-more-options flag, walks customer, job, plan, phase and task, where each selection
 * loads the next list. The nullable id properties drive that cascade: a set value starts the next
 * load, and clearing a value that was set resets everything below it. Loads finish asynchronously
 * and post their follow-up work through the Dispatcher; OK checks the job input, adds the entry
 * and exposes its SeqNo.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ServiceModel.DomainServices.Client;
// using MimeFen.Silverlight.WorkbookErrors; (namespace held by no part)
// using WorkBook.Client.Controls.CustomMessagebox; (namespace held by no part)
using System.Collections.ObjectModel;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using System.Windows.Threading;
using System.Linq;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry {
    public partial class AddNewTimeEntryWithCustomerAndPlanDlg : WBChildWindow {
        /// <summary>
        /// One context per dialog whose entity collections are bound as ItemsSource of the
        /// autocomplete boxes, so clearing or loading a collection changes what the matching box
        /// offers.
        /// </summary>
        WorkBook.Server.Services.TimeAndExpense.TimeAndExpenseDomainContext domainContext = new Server.Services.TimeAndExpense.TimeAndExpenseDomainContext();
        /// <summary>
        /// Sequence number of the created registration, filled only when AddNewTimeReg succeeds;
        /// read it after the dialog closes with DialogResult true.
        /// </summary>
        public int SeqNo;
        private DateTime firstRegDate;
        private int empId;
        /// <summary>
        /// Picks what happens once the full job list has loaded in plain mode: 1 opens the job
        /// dropdown, 3 reads actiontext as a job number, and other values do nothing there.
        /// </summary>
        private int action;
        private int? _jobId = null;
        private int? _taskId = null;
        /// <summary>
        /// Text from the caller, used once: either typed into an empty job box or parsed as a job
        /// number, and then cleared.
        /// </summary>
        private string actiontext = "";
        /// <summary>
        /// Starts true and turns false the first time JobACB_GotFocus runs.
        /// </summary>
        bool focus = true;
        private int? customerId = null;
        private int? planId = null;
        private int? phsId = null;
        /// <summary>
        /// The mode is set before resetTaskAndJobWBA so the right item sources and visible controls
        /// are chosen. The customer list is bound and loaded in both modes, although the customer
        /// box is visible only in extended mode.
        /// </summary>
        public AddNewTimeEntryWithCustomerAndPlanDlg(int empId, int action, string actionText, DateTime regDate, bool showMoreOptionsInput = false) {
            this.firstRegDate = regDate;
            InitializeComponent();
            this.action = action;
            this.actiontext = actionText;
            this.empId = empId;
            this.showMoreOptions = showMoreOptionsInput;
            resetTaskAndJobWBA(showMoreOptionsInput);
            if (showMoreOptionsInput)
            {
                showMoreOptionsCheckbox.IsChecked = true;
            }

            customerACB.ItemsSource = domainContext.TimeEntryCustomerListWithActiveJobs;
            // Exactly one customer is selected at once. Zero or several clear the selection and
            // open the dropdown, and the box takes focus only when it is visible, that is in
            // extended mode.
            domainContext.Load(domainContext.GetTimeEntryCustomerListWithActiveJobViewQuery()).Completed += (s2, e2) => {
                if (domainContext.TimeEntryCustomerListWithActiveJobs.Count == 1) {
                    customerACB.SelectedItem = domainContext.TimeEntryCustomerListWithActiveJobs.FirstOrDefault();//to prevent dropdown visibile along with selecteditem.
                } else {
                    customerACB.SelectedItem = null;
                    CustomerId = null;
                    if (!customerACB.IsDropDownOpen) {
                        customerACB.IsDropDownOpen = true;
                    }
                    if (customerACB.Visibility == System.Windows.Visibility.Visible) {
                        customerACB.Focus();
                    }
                }
            };

            planACB.ItemsSource = domainContext.JobPlanSimples;
            // In plain mode, the first time the job dropdown opens on empty text, the caller's
            // text is typed in and selected so that typing replaces it. Clearing actiontext
            // afterwards stops it from being written again.
            JobACB.DropDownOpened += (s2, e2) => {
                if (JobACB.textBox != null && !showMoreOptions) {
                    // Assumes the template's first child holds the TextBox as its own first child;
                    // any other template makes this cast throw.
                    TextBox t = (TextBox)VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(JobACB, 0), 0);
                    if (String.IsNullOrEmpty(t.Text)) {
                        t.Text = actiontext;
                        t.SelectAll();
                        actiontext = "";
                    }
                }
            };
        }

        private void TaskACB_SelectionChanged(object sender, SelectionChangedEventArgs e) {

        }


        /// <summary>
        /// Completion handler of the full job list load that resetTaskAndJobWBA starts in plain
        /// mode.
        /// </summary>
        private void AddNewTimeEntry_Completed(object sender, EventArgs e) {

            if (action == 1) {

                // Posted to the Dispatcher so it runs after the load completion returns, and
                // skipped if the dialog was already cancelled (DialogResult false).
                Dispatcher.BeginInvoke(new Action(() => {
                    if (DialogResult == true || DialogResult == null) {
                        JobACB.DropDownToggle(true);
                    }
                }));
            }

            if (action  == 3) {//add task
                // actiontext is read when the posted action runs, so if the job dropdown has
                // already opened and cleared it, the parse sees an empty string. Example: "1234"
                // sets JobId to 1234 and starts that job's task load, while "abc", "" or "0" all
                // give 0 and leave JobId null.
                Dispatcher.BeginInvoke(new Action(() => {
                    int taskNo = 0;
                    int.TryParse(actiontext, out taskNo);
                    if (taskNo == 0) {
                        JobId = null;
                    } else {
                        JobId = taskNo;
                    }
                }));

                // Runs at once, before the posted action above; focus is false once the job box
                // has had focus.
                if (focus && showMoreOptions)
                {
                    if (DialogResult == true || DialogResult == null) {
                        JobACB.DropDownToggle(true);
                    }
                    
                }
            }


        }

        /// <summary>
        /// Handles the task list loaded for a job in plain mode. One task is selected and stored in
        /// TaskId; zero or several open the task dropdown unless the dialog was cancelled.
        /// </summary>
        private void GetJobTaskList_Completed(object sender, EventArgs e)
        {
            if (domainContext.GetJobTaskListForTimeEntryResults.Count() == 1)
            {
                this.Dispatcher.BeginInvoke(new Action(() => {

                    TaskId = domainContext.GetJobTaskListForTimeEntryResults.FirstOrDefault().TaskId;
                    TaskACB.SelectedItem = domainContext.GetJobTaskListForTimeEntryResults.FirstOrDefault();
                }));
            }
            else
            {
                Dispatcher.BeginInvoke(new Action(() => {
                    if (DialogResult == true || DialogResult == null)
                    {
                        TaskACB.DropDownToggle(true);
                    }
                }));

            }
        }

        /// <summary>
        /// Clears only the task; job, plan and phase stay as they are.
        /// </summary>
        private void ClearTask_Click(object sender, RoutedEventArgs e)
        {
            TaskACB.SelectedItem = null;
            TaskId = null;

        }

        /// <summary>
        /// Disabling the whole dialog blocks a second click while both server calls run. Each error
        /// path re-enables it, and only success closes the dialog.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e) {
            IsEnabled = false;
            // JobId.ToString() gives an empty string when no job is chosen, so the server check
            // receives that instead of a number.
            domainContext.TimeEntryCheckAddJobInputWithoutCreatingEntry(empId, JobId.ToString(), firstRegDate).Completed += (s2, e2) => {
                var op = s2 as InvokeOperation;
                if (!op.HasError) {
                    // Built only after the check succeeds, from the employee, job, task and date
                    // currently held by the dialog.
                    var newTimeReg = new Server.Services.TimeAndExpense.TimeRegHeader { EmpId = this.empId, JobId = this.JobId, TaskId = this.TaskId, FirstRegDate = this.firstRegDate, CustName = "la", JobName = "la" };
                        InvokeOperation<Server.Services.TimeAndExpense.TimeRegHeader> ctx = domainContext.AddNewTimeReg(newTimeReg);
                        ctx.Completed += (s, args) => {
                            if (!ctx.HasError) {
                                if (ctx.Value is Server.Services.TimeAndExpense.TimeRegHeader) {
                                    // The type test guards the cast: a successful call returning
                                    // another value still closes the dialog with DialogResult true
                                    // but leaves SeqNo at 0.
                                    SeqNo = (ctx.Value as Server.Services.TimeAndExpense.TimeRegHeader).SeqNo;
                                }
                                DialogResult = true;
                            } else {
                                IsEnabled = true;
                            }
                        };
                } else {
                    IsEnabled = true;
                }
            };
        }

        void CancelButton_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
        }

        /// <summary>
        /// A set job id starts the next step of the cascade: in extended mode the job's plans load,
        /// and in plain mode the job's tasks load into GetJobTaskListForTimeEntryResults. Setting
        /// null resets phase, task and plan only when a job was set before, so repeated null
        /// assignments do no extra work.
        /// </summary>
        public int? JobId {
            get { return _jobId; }
            set {
                if (value.HasValue) {

                    _jobId = value;
                    NotifyPropertyChanged("JobId");
                    if (showMoreOptions)
                    {
                        loadPlanFromJob(value);
                        if (JobACB != null && showMoreOptions) {
                            // Once a job is set in extended mode the GotFocus handler is detached,
                            // so focusing the job box no longer reopens its dropdown.
                            JobACB.GotFocus -= new RoutedEventHandler(JobACB_GotFocus);
                        }
                    }
                    else
                    {//ej showmoreoptions

                        // Cleared first so the previous job's tasks are not offered while the new
                        // list loads.
                        domainContext.GetJobTaskListForTimeEntryResults.Clear();
                        domainContext.Load(domainContext.GetJobTaskListForTimeEntryQuery(value.Value)).Completed += GetJobTaskList_Completed;
                    }
                } else {//if job clear everythning below.
                    if (_jobId.HasValue) {
                        resetAllOnJobNull();
                    }
                    _jobId = value;
                    NotifyPropertyChanged("JobId");
                }
            }
        }

        public int? TaskId {
            get { return _taskId; }
            set {
                _taskId = value;
                NotifyPropertyChanged("TaskId");
            }
        }

        /// <summary>
        /// A set customer resets the job and task lists for the current mode, then loads the jobs
        /// for the passed id. Null resets phase, task and job only when a customer was set before.
        /// </summary>
        public int? CustomerId {
            get { return customerId; }
            set {
                if (value.HasValue) {
                    customerId = value;
                    NotifyPropertyChanged("CustomerId");
                    
                    resetTaskAndJobWBA(showMoreOptions);
                    loadJobsFromCust(value.Value);
                } else {
                    if (customerId.HasValue) {
                        resetAllOnCustomerNull();
                    }
                    customerId = value;
                    NotifyPropertyChanged("CustomerId");
                }
            }
        }

        /// <summary>
        /// A set plan loads its phases. Null resets phase and task only when a plan was set before.
        /// </summary>
        public int? PlanId {
            get { return planId; }
            set {
                if (value.HasValue) {
                    planId = value;
                    NotifyPropertyChanged("PlanId");
                    loadPhsFromPlan();
                } else {
                    if (planId.HasValue) {
                        resetAllOnPlanNull();
                    }
                    planId = value;
                    NotifyPropertyChanged("PlanId");
                }
            }
        }

        /// <summary>
        /// Acts only on a real change, so assigning the current phase again loads nothing but still
        /// raises the notification. A phase with a plan loads the tasks for that plan and phase;
        /// clearing a phase while a plan is set reloads the phase list instead.
        /// </summary>
        public int? PhsId {
            get { return phsId; }
            set {
                if (phsId != value) {
                    phsId = value;
                    if (value.HasValue && PlanId.HasValue) {
                        loadTasksFromPhs(value.Value, PlanId.Value);
                    } else if (PlanId.HasValue) {
                        loadPhsFromPlan();
                    }
                }
                NotifyPropertyChanged("PhsId");
            }
        }
        /// <summary>
        /// True while the extended customer, plan and phase chain is active; it picks the branch in
        /// the JobId setter, the DropDownOpened handler and AddNewTimeEntry_Completed.
        /// </summary>
        private bool showMoreOptions;


        /// <summary>
        /// Detaches itself so it runs only on the first focus. It opens the job dropdown unless the
        /// dialog was cancelled, then puts the caret at the end of the text with nothing selected,
        /// so typing appends rather than replaces.
        /// </summary>
        void JobACB_GotFocus(object sender, RoutedEventArgs e) {
            JobACB.GotFocus -= new RoutedEventHandler(JobACB_GotFocus);
            focus = false;
            if (DialogResult == true || DialogResult == null) {
                JobACB.DropDownToggle(true);
            }
            TextBox t = (TextBox)VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(JobACB, 0), 0);
            t.SelectionLength = 0;
            t.SelectionStart = JobACB.Text.Length;

        }

        /// <summary>
        /// Any change of job drops the chosen task.
        /// </summary>
        void JobACB_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            TaskId = null;
        }

        /// <summary>
        /// When the filtered list holds exactly one job, that job is selected and the text
        /// selection is removed. The handler detaches itself after the first populate that delivers
        /// a ReadOnlyCollection, whatever its count.
        /// </summary>
        void JobACB_Populated(object sender, PopulatedEventArgs e) {
            ReadOnlyCollection<object> collection = e.Data as ReadOnlyCollection<object>;
            if (collection != null) {
                if (collection.Count() == 1) {
                    var data = collection.FirstOrDefault() as Server.Services.TimeAndExpense.GetJobListForTimeEntryResult;
                    if (data != null) {
                        JobACB.SelectedItem = data;
                        TextBox t = (TextBox)VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(JobACB, 0), 0);
                        t.SelectionLength = 0;
                    }
                }
                JobACB.Populated -= new PopulatedEventHandler(JobACB_Populated);
            }
        }

        /// <summary>
        /// Job and task are cleared while the flag is still false; the null path of the JobId
        /// setter does not read the flag. The choice is then saved as an app setting and the layout
        /// switches to the extended controls.
        /// </summary>
        private void showMoreOptionsCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            actiontext = "";
            JobId = null;
            JobACB.SelectedItem = null;
            TaskId = null;
            TaskACB.SelectedItem = null;
            showMoreOptions = true;
            SettingHelper.UpdateAppSetting<bool>("AddNewTimeEntryDlgShowMoreOptions", true);
            resetTaskAndJobWBA(true);
        }

        /// <summary>
        /// Saves the choice and rebinds to the plain job and task lists, which also reloads the
        /// full job list. It then clears customer and job, and clearing them resets anything only
        /// if they were set.
        /// </summary>
        private void showMoreOptionsCheckbox_Unchecked(object sender, RoutedEventArgs e)
        {
            showMoreOptions = false;
            SettingHelper.UpdateAppSetting<bool>("AddNewTimeEntryDlgShowMoreOptions", false);

            resetTaskAndJobWBA(false);
            CustomerId = null;
            JobId = null;         
        }


        /// <summary>
        /// Loads one customer's jobs in extended mode after clearing plan and task. With exactly
        /// one job, that job is selected and set as JobId. Otherwise the job is cleared and, when a
        /// customer is selected, the job dropdown is opened and focused.
        /// </summary>
        private void loadJobsFromCust(int custId)
        {
            PlanId = null;
            TaskACB.SelectedItem = null;
            TaskId = null;
            // Cleared before the load so the job box is empty while the request runs.
            domainContext.GetCustJobListForTimeEntryResults.Clear();
            domainContext.Load(domainContext.GetCustJobListForTimeEntryQuery(custId)).Completed += (s2, e2) =>
            {
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if (domainContext.GetCustJobListForTimeEntryResults.Count == 1)
                            {
                                var result = domainContext.GetCustJobListForTimeEntryResults.FirstOrDefault();
                                if (result != null)
                                {
                                    JobACB.SelectedItem = result;
                                    JobACB.UpdateLayout();
                                    JobId = result.JobId;

                                    loadPlanFromJob(result.JobId);
                                }
                                
                            }
                            else 
                            {
                                JobACB.SelectedItem = null;
                                JobId = null;
                                if (customerACB.SelectedItem != null)
                                {
                                    if (!JobACB.IsDropDownOpen)
                                    {
                                        JobACB.IsDropDownOpen = true;
                                    }
                                    if (JobACB.Visibility == System.Windows.Visibility.Visible)
                                    {
                                        JobACB.Focus();
                                    }
                                }
                            }
                            
                        }));
                     
            };
        }



        /// <summary>
        /// Clears phase, task and the plan list. It writes the phsId field directly, so the PhsId
        /// setter does not reload phases. A null job stops after the clearing. Otherwise the job's
        /// plans load: one plan is selected and set as PlanId, while zero or several open the plan
        /// dropdown when a job is selected.
        /// </summary>
        private void loadPlanFromJob(int? jobId)
        {

            TaskACB.SelectedItem = null;
            phsId = null;
            phsACB.SelectedItem = null;
            TaskId = null;
            domainContext.GetPlanTaskListForTimeEntryResults.Clear();

            domainContext.JobPlanSimples.Clear();

            if (!jobId.HasValue) {
                return;
            }
            domainContext.Load(domainContext.GetJobPlanSimpleListQuery(jobId.Value)).Completed += (s2, e2) =>
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (domainContext.JobPlanSimples.Count == 1)
                    {
                        var result = domainContext.JobPlanSimples.FirstOrDefault();
                        if (result != null)
                        {
                            planACB.SelectedItem = result;
                            planACB.UpdateLayout();
                            PlanId = result.PlanId;
                            loadPhsFromPlan();
                        }
                    }
                    else {
                        if (JobACB.SelectedItem != null)
                        {
                            if (!planACB.IsDropDownOpen)
                            {
                                planACB.IsDropDownOpen = true;
                            }
                            if (planACB.Visibility == System.Windows.Visibility.Visible)
                            {
                                planACB.Focus();
                            }
                        }
                    }
                }));
            };
        }

        /// <summary>
        /// Only refreshes the plan box bindings and returns when no plan is set. Otherwise it
        /// rebinds the phase box, then clears and loads the plan's phases. On completion the task
        /// is cleared and the first phase, whatever the count, becomes PhsId; through the setter
        /// this loads its tasks when it differs from the current phase. The phase dropdown then
        /// opens when a plan is selected.
        /// </summary>
        private void loadPhsFromPlan() {
            planACB.UpdateBindings(false);
            if (!this.PlanId.HasValue) {
                return;
            }
            // Copied to a local so the query uses the plan id held at call time.
            int planId = this.PlanId.Value;
            phsACB.ItemsSource = domainContext.TaskPhs;

            domainContext.TaskPhs.Clear();
            domainContext.Load(domainContext.GetPhsListFromPlanForTimeEntryQuery(planId)).Completed += (s2, e2) =>
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    TaskACB.SelectedItem = null;
                    TaskId = null;
                    var result = domainContext.TaskPhs.FirstOrDefault();
                    if (result != null) {
                        PhsId = result.PhsNo;
                    }
                    if (planACB.SelectedItem != null) {
                        if (!phsACB.IsDropDownOpen) {
                            phsACB.IsDropDownOpen = true;
                        }
                        if (phsACB.Visibility == Visibility.Visible) {
                            phsACB.Focus();
                        }
                    }
                }));
            };
        }

        /// <summary>
        /// Binds the task box to the plan task list, then loads the tasks for the given plan and
        /// phase. One task is selected and stored; zero or several clear the task and open the task
        /// dropdown when a plan is selected.
        /// </summary>
        private void loadTasksFromPhs(int phsIdInput, int planIdInput) {
            this.TaskACB.ItemsSource = domainContext.GetPlanTaskListForTimeEntryResults;

            domainContext.GetPlanTaskListForTimeEntryResults.Clear();
            domainContext.Load(domainContext.GetTaskListFromPhsAndPlanForTimeEntryQuery(planIdInput, phsIdInput)).Completed += (s2, e2) =>
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (domainContext.GetPlanTaskListForTimeEntryResults.Count == 1)
                    {
                        var result = domainContext.GetPlanTaskListForTimeEntryResults.FirstOrDefault();
                        TaskACB.SelectedItem = result;
                        TaskACB.UpdateLayout();
                        this.TaskId = result.TaskId;
                    }
                    else {
                        TaskACB.SelectedItem = null;
                        TaskId = null;
                        if (planACB.SelectedItem != null) {
                            if (!TaskACB.IsDropDownOpen) {
                                TaskACB.IsDropDownOpen = true;
                            }
                            if (TaskACB.Visibility == Visibility.Visible) {
                                TaskACB.Focus();
                            }
                        }
                    }
                }));
            };
        }

        /// <summary>
        /// Clears from the bottom of the chain upward: phase, then task, then job. Setting JobId to
        /// null here also runs resetAllOnJobNull when a job was set. The customer job list and the
        /// full job list are emptied last.
        /// </summary>
        private void resetAllOnCustomerNull()
        {
            phsACB.SelectedItem = null;
            this.PhsId = null;
            domainContext.TaskPhs.Clear();

            TaskACB.SelectedItem = null;
            this.TaskId = null;
            domainContext.GetPlanTaskListForTimeEntryResults.Clear();
            domainContext.GetJobTaskListForTimeEntryResults.Clear();

            JobACB.SelectedItem = null;
            this.JobId = null;

            domainContext.GetCustJobListForTimeEntryResults.Clear();
            domainContext.GetJobListForTimeEntryResults.Clear();
        }
        /// <summary>
        /// Clears phase, tasks and plans but leaves the job lists alone, so the job box keeps its
        /// choices.
        /// </summary>
        private void resetAllOnJobNull()
        {
            phsACB.SelectedItem = null;
            this.PhsId = null;
            domainContext.TaskPhs.Clear();

            TaskACB.SelectedItem = null;
            this.TaskId = null;
            domainContext.GetPlanTaskListForTimeEntryResults.Clear();
            domainContext.GetJobTaskListForTimeEntryResults.Clear();

            domainContext.JobPlanSimples.Clear();
            planACB.SelectedItem = null;
            // A null PlanId runs resetAllOnPlanNull only when a plan was set.
            this.PlanId = null;
        }
        /// <summary>
        /// Runs from the PlanId setter before planId is cleared, so PlanId still has a value while
        /// PhsId is set to null here.
        /// </summary>
        private void resetAllOnPlanNull()
        {
            phsACB.SelectedItem = null;
            this.PhsId = null;    
            domainContext.TaskPhs.Clear();

            TaskACB.SelectedItem = null;
            this.TaskId = null;
            domainContext.GetPlanTaskListForTimeEntryResults.Clear();
            domainContext.GetJobTaskListForTimeEntryResults.Clear();
        }

        /// <summary>
        /// Empties all four job and task result lists and the phase list, clears the customer, then
        /// sets up the controls for the mode. Extended mode binds the job and task boxes to the
        /// customer job and plan task lists, shows the customer, plan and phase controls and
        /// focuses the customer box. Plain mode binds them to the full job list and the job task
        /// list, hides those controls and starts loading all jobs.
        /// </summary>
        private void resetTaskAndJobWBA(bool showMoreOptionsInput)
        {
            this.domainContext.GetPlanTaskListForTimeEntryResults.Clear();
            this.domainContext.GetCustJobListForTimeEntryResults.Clear();
            this.domainContext.GetJobTaskListForTimeEntryResults.Clear();
            this.domainContext.GetJobListForTimeEntryResults.Clear();

            phsACB.SelectedItem = null;
            this.PhsId = null;
            domainContext.TaskPhs.Clear();

            CustomerId = null;
            if (showMoreOptionsInput)
            {
                TaskACB.ItemsSource = domainContext.GetPlanTaskListForTimeEntryResults;
                JobACB.ItemsSource = domainContext.GetCustJobListForTimeEntryResults;
                customerACB.Visibility = System.Windows.Visibility.Visible;
                planACB.Visibility = System.Windows.Visibility.Visible;
                phsTxt.Visibility = System.Windows.Visibility.Visible;
                phsACB.Visibility = System.Windows.Visibility.Visible;
                clrPhaseBtn.Visibility = System.Windows.Visibility.Visible;
                customerTxt.Visibility = System.Windows.Visibility.Visible;
                planTxt.Visibility = System.Windows.Visibility.Visible;


                JobACB.Populated -= new PopulatedEventHandler(JobACB_Populated);


                // The open, close and open sequence leaves the customer dropdown freshly opened
                // whether or not it was open before; with no ItemsSource nothing is toggled.
                if (!customerACB.IsDropDownOpen && customerACB.ItemsSource != null)
                {
                    customerACB.IsDropDownOpen = true;
                    customerACB.IsDropDownOpen = false;
                    customerACB.IsDropDownOpen = true;
                }
                else if(customerACB.IsDropDownOpen && customerACB.ItemsSource != null)
                {
                    customerACB.IsDropDownOpen = false;
                    customerACB.IsDropDownOpen = true;
                }

                if (customerACB.Visibility == System.Windows.Visibility.Visible)
                {
                    customerACB.Focus();
                }


            }
            else {
                TaskACB.ItemsSource = domainContext.GetJobTaskListForTimeEntryResults;
                JobACB.ItemsSource = domainContext.GetJobListForTimeEntryResults;

                TaskACB.SelectionChanged += new SelectionChangedEventHandler(TaskACB_SelectionChanged);
                // Runs each time plain mode is set up, including from the constructor and when the
                // checkbox is unchecked; completion goes to AddNewTimeEntry_Completed.
                domainContext.Load(domainContext.GetJobListForTimeEntryQuery()).Completed += new EventHandler(AddNewTimeEntry_Completed);
                customerACB.Visibility = System.Windows.Visibility.Collapsed;
                planACB.Visibility = System.Windows.Visibility.Collapsed;
                phsTxt.Visibility = System.Windows.Visibility.Collapsed;
                phsACB.Visibility = System.Windows.Visibility.Collapsed;
                clrPhaseBtn.Visibility = System.Windows.Visibility.Collapsed;
                customerTxt.Visibility = System.Windows.Visibility.Collapsed;
                planTxt.Visibility = System.Windows.Visibility.Collapsed;
            }  
        }

        /// <summary>
        /// Shows the task number text block only when the ShowTaskNumberInTimeEntry basic setting
        /// is exactly "1"; any other value, including null, collapses it.
        /// </summary>
        private void TaskNumberTxt_Loaded(object sender, RoutedEventArgs e) {
            TextBlock text = sender as TextBlock;
            if (text != null) {
                string setting = Helper.EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessageBasicSetting.ShowTaskNumberInTimeEntry);
                if (setting == "1") {
                    text.Visibility = System.Windows.Visibility.Visible;
                } else {
                    text.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }


        /// <summary>
        /// When a phase was set and a plan is chosen, the PhsId setter reloads the plan's phases,
        /// and that load picks the first phase again.
        /// </summary>
        private void ClearPhase_Click(object sender, RoutedEventArgs e)
        {
            phsACB.SelectedItem = null;
            PhsId = null;        
        }
    }
}

/*
 * Hosts the job book page: one Job at a time is loaded into jobListDomainContext, and every tab,
 * the property sidebar and the top bar are pointed at it. Requests to show a job come from the job
 * list, navigation parameters, the jump box and the sidebar, and they go through SetCurrentJob.
 * SetCurrentJob debounces them with _loadTimer and loadTimerTick, which loads the job by id,
 * assigns CurrentJob, hands the job and customer ids to each tab, reloads the selected tab and
 * refreshes the top bar. Edits on the loaded job are batched by _submitTimer and submitted in
 * SubmitChangeTimer, which takes a separate path for a status change and for a project change. A
 * pending submit or any busy domain context holds back the next load, so edits reach the server
 * before the job is reloaded over them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Common;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Sidebars;
using WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.ConversationCenter;
using WorkBook.Client.Views.DetailedDescription;
using WorkBook.Client.Views.Expenditures;
using WorkBook.Client.Views.JobList;
using WorkBook.Client.Views.JobList.EntityModel;
using WorkBook.Client.Views.JobSheduling;
using WorkBook.Client.Views.Price;
using WorkBook.Client.Views.PurchaseOrder;
using WorkBook.Client.Views.Status;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.Server.Services.JobBook.Status;
using WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.SharedResources.Language;
using Infrastructure.View.Navigation;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;
using Job = WorkBook.Server.Services.JobBook.JobList.Job;
using SidebarType = WorkBook.UI.Controls.Sidebars.SidebarType;
using SidebarFactory = WorkBook.UI.Controls.Sidebars.SidebarFactory;
using SidebarContainer = WorkBook.UI.Controls.Sidebars.SidebarContainer;
using Task = WorkBook.Server.Services.JobBook.JobScheduling.Task;
using JobExpenditureDomainContext = WorkBook.Server.Services.JobBook.JobExpenditure.JobExpenditureDomainContext;

namespace WorkBook.Client.Views
{
    /// <summary>
    /// This componentholds the entire JobBook pag
    /// </summary>
    [UriMapping("JobBook"), DoNotReleasePage]
    public partial class JobBook : BasePageView
    {
        public delegate void CurrentJobChanged(Job job);

        /// <summary>
        /// Raised by the CurrentJob setter only when the assigned reference differs from the stored
        /// one, and before the field is overwritten, so a handler that reads CurrentJob still sees
        /// the previous job.
        /// </summary>
        public event CurrentJobChanged currentJobChanged;

        /// <summary>
        /// define a delegate to fire when the expanded button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="isCollapse"></param>
        public delegate void ExpandedEventHandler(object sender, bool isCollapse);

        /// <summary>
        /// Raised by OnCollapse with the job list tab's IsActive flag; the constructor subscribes
        /// MainPage's MenuExpanded to it.
        /// </summary>
        public event ExpandedEventHandler Collapse;

        /// <summary>
        /// Created in the constructor through SidebarFactory and given the same
        /// jobListDomainContext, so the sidebar and this page work on the same tracked Job entity.
        /// </summary>
        public JobPropertySidebar jobPropertySidebar;

        #region Privates

        /// <summary>
        /// Holds RessProjekters, Custs and Companies, which RefreshTopBar uses to turn the job's
        /// project and company ids into display names; its loading and submitting state feeds
        /// IsBusy.
        /// </summary>
        private WorkBook.Server.Services.JobBook.JobBookDomainContext dc = new JobBookDomainContext();

        /// <summary>
        /// Used for loading some setup data like sher CustomerSetup
        /// </summary>
        private GeneralSetupDomainContext domainContext = new GeneralSetupDomainContext();

        /// <summary>
        /// Used only by AddTimeEntryBtn_Click, for the server check that runs before the time entry
        /// window opens.
        /// </summary>
        private StatusDomainContext statusDomainContext = new StatusDomainContext();

        /// <summary>
        /// Holds the currently loaded job. loadTimerTick clears Jobs before each load, and
        /// SubmitChangeTimer calls Jobs.Single(), so the code depends on this context holding
        /// exactly one job at a time.
        /// </summary>
        private JobListDomainContext jobListDomainContext = new JobListDomainContext();

        /// <summary>
        /// Used by HandleChangeProjectId to ask whether the job uses the project folder and to move
        /// that folder.
        /// </summary>
        private StorageProviderDomainContext storageProviderDomainContext = new StorageProviderDomainContext();

        /// <summary>
        /// Loads the open entries for the Open Entries badge and grid in
        /// setCounterAndLoadOpenEntriesInExpenditures.
        /// </summary>
        private JobExpenditureDomainContext JobExpenditureDomainContext = new JobExpenditureDomainContext(); 

        


        /// <summary>
        /// Backing field for JobStatusID. The job list callback also writes it directly, which
        /// skips the change notification.
        /// </summary>
        private int jobStatusId = 0;

        /// <summary>
        /// Id of the job waiting for the load timer. SetCurrentJob sets it, and a successful load
        /// clears it. The submit callbacks reload the current job only while it is null, so they
        /// never override a job the user has already moved to.
        /// </summary>
        private int? nextJobIdToLoad;

        /// <summary>
        /// Set after the first successful job load; from then on LoadDataSubTab warns about a
        /// missing job instead of switching back silently.
        /// </summary>
        private bool jobBookLoaded = false;

        /// <summary>
        /// Job id taken from the "jobId" navigation parameter. The CurrentJob setter runs SearchJob
        /// for it once and clears it, and JobBook_Navigated compares it with its previous value to
        /// tell whether the requested job changed.
        /// </summary>
        private int? searchJobId;

        /// <summary>
        /// Status id compared against the reloaded status in loadTimerTick's retainer check, and
        /// restored onto the job when the retainer dialog is not confirmed.
        /// </summary>
        public int previousJobStatusFromSidebar;

        /// <summary>
        /// Stored by TabItemNewJobList_ChangeTab from the job list's tab change event.
        /// </summary>
        private string custName;

        /// <summary>
        /// Captured at construction; the constructor hooks its MenuExpanded handler to Collapse.
        /// </summary>
        private MainPage mainPage = MainPage.Instance;

        /// <summary>
        /// In order to save the DB Hits when users do several actions that cause an instant save
        /// i try to do the submit a little bit late and see if there are more times where i need to
        /// </summary>
        private DispatcherTimer _submitTimer = new DispatcherTimer();


        /// <summary>
        /// Starts as an empty Job rather than null, so CurrentJob.JobID reads 0 before the first
        /// load; the checks against JobID 0 and the calls that read JobID before any load depend on
        /// this.
        /// </summary>
        private Job _currentJob = new Job();
        public Job CurrentJob
        {
            get
            {
                return _currentJob;
            }
            // Order matters here: listeners are told first, then the field is set, then the status
            // tab, the bindings, any pending search from navigation and the timer control are
            // updated. The tab control is enabled only for a non-null job, and JobTimerRunning is
            // true only when TaskHelper's active task belongs to the new job.
            set
            {
                if (_currentJob != value && currentJobChanged != null)
                {
                    currentJobChanged(value);
                }
                _currentJob = value;
                //Send job changed notice
                sendCurrentJobToSubTabs();
                NotifyPropertyChanged("CurrentJob");
                NotifyPropertyChanged("CurrentJob.JobID");
                if (value != null)
                {
                    // A job id that arrived by navigation before any job was loaded is searched
                    // here, once the page has a job to compare against, and is then cleared so it
                    // is not searched again.
                    if (searchJobId != null)
                    {
                        SearchJob(searchJobId.Value.ToString());
                        searchJobId = null;
                    }

                    jobTaskTimerControl.JobId = value.JobID;
                }
                JobManagementTabCtrl.IsEnabled = !(value == null);

                if(TaskHelper.CurrentActiveTask != null)
                {
                    JobTimerRunning = TaskHelper.CurrentActiveTask.JobId == value.JobID;
                }
                else
                {
                    JobTimerRunning = false;
                }
            }
        }

        /// <summary>
        /// Debounce timer behind SetCurrentJob. It uses the same 200 ms as the submit timer, and
        /// loadTimerTick restarts it while the page is busy.
        /// </summary>
        private DispatcherTimer _loadTimer = new DispatcherTimer();

        private bool jobTimerRunning;
        /// <summary>
        /// Bound flag for the job timer state. The CurrentJob setter and the TaskHelper start and
        /// stop handlers write it.
        /// </summary>
        public bool JobTimerRunning
        {
            get
            {
                return this.jobTimerRunning;
            }
            set
            {
                this.jobTimerRunning = value;
                this.NotifyPropertyChanged("JobTimerRunning");
            }
        }

        private int _custId;

        /// <summary>
        /// Job id whose open entries were last loaded. setCounterAndLoadOpenEntriesInExpenditures
        /// skips loading when it is asked for the same id, and OnLoadData resets this to 0 to force
        /// a fresh load.
        /// </summary>
        private int jobIdTemp;

        

        #endregion


        #region Publics
        private static JobBook instance;
        /// <summary>
        /// The constructor assigns Instance = this, so Instance refers to the most recently
        /// constructed page. The getter creates a page only if none has been built yet.
        /// </summary>
        public static JobBook Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new JobBook();
                }
                return instance;
            }
            private set
            {
                instance = value;
            }
        }


        /// <summary>
        /// Set to 1 the first time the edit branch of JobBook_Navigated sees the bare "JobBook"
        /// target.
        /// </summary>
        public int IsLoadedBefore = 0;

        /// <summary>
        /// Number of consecutive loads that returned no matching job. loadTimerTick re-queues up to
        /// three times and then throws.
        /// </summary>
        private int retryLoadJob = 0;

        /// <summary>
        /// Read from the "refID" URI parameter or set in JobBook_Navigated. That method copies it
        /// to a local and sets it back to null, so each reference id is dispatched to one tab only
        /// once.
        /// </summary>
        [UriParameter("refID")]
        public int? RefID { get; set; }

        [UriParameter("taskId")]

        public string TaskID
        {
            get;
            set;

        }

        [UriParameter("planId")]
        public string PlanID
        {
            get;set;
        }


        // Use property get/set instead of field
        public JobBookDomainContext Dc
        {
            get { return dc; }
            set { dc = value; }
        }

        /// <summary>
        /// Pushes the customer id to each tab that exists yet. The null checks let the setter run
        /// before the XAML fields are created.
        /// </summary>
        public int CustId
        {
            get { return _custId; }
            set
            {
                _custId = value;
                if (statusTab != null)
                {
                    statusTab.CustId = value;
                }
                if (jobPriceTab != null)
                {
                    jobPriceTab.CustomerId = value;
                }
                if (JobInvoice != null)
                {
                    JobInvoice.CustId = value;
                }

                if (hoursTab != null)
                {
                    hoursTab.CurrentCustomerID = value;
                }
                NotifyPropertyChanged("CustId");
            }
        }

        /// <summary>
        /// Raises the notification only when the value actually changes, so repeated calls from
        /// RefreshTopBar do not refresh the bindings.
        /// </summary>
        public int JobStatusID
        {
            get
            {
                return this.jobStatusId;
            }
            set
            {
                if (this.jobStatusId != value)
                {
                    this.jobStatusId = value;
                    this.NotifyPropertyChanged("JobStatusID");
                }
            }
        }

        public int? SelectedCustId { get; set; }

        /// <summary>
        /// Returns the job ids the job list tab currently holds.
        /// </summary>
        public IList<int> CurrentJobList
        {
            get
            {
                return TabItemNewJobList.GetJobs();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public JobBook()
        {
            // Instance is set before InitializeComponent, so code that reaches JobBook.Instance
            // while the page is being built gets this page and does not construct a second one.
            Instance = this;
            InitializeComponent();

            jobPropertySidebar = SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(JobPropertySidebar) }, JobBookRoot) as JobPropertySidebar;
            jobPropertySidebar.JobListdomainContext = jobListDomainContext;
            // A team member added in the sidebar is also added as a resource in the task booking
            // view of the scheduling tab.
            jobPropertySidebar.jobTeamTab.AddTeamMemberEvent += delegate(int id)
            {
                schedulingTab.schedulingTaskView.taskBookingTab.AddResource(id);
            };

            Loaded += JobBook_Loaded;

            // On macOS the jump box is handled on KeyDown, on other platforms on KeyUp. In both
            // cases the handler is registered with handledEventsToo set to true, so it runs even
            // when the TextBox has already marked the key as handled.
            if (Environment.OSVersion.Platform == PlatformID.MacOSX)
                tbxJumpToJobSearch.AddHandler(TextBox.KeyDownEvent, new KeyEventHandler(TextBox_KeyUp), true);
            else
                tbxJumpToJobSearch.AddHandler(TextBox.KeyUpEvent, new KeyEventHandler(TextBox_KeyUp), true);

            Collapse += mainPage.MenuExpanded;

            Navigated += JobBook_Navigated;

            //Listen to the defaults
            dc.PropertyChanged += OnDomainContextPropertyChanged;
            // The job list context has its own handler because, besides updating IsBusy, it starts
            // the debounced submit when the job has changes.
            jobListDomainContext.PropertyChanged += jobListDomainContext_PropertyChanged;
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            //Listen to Status
            statusTab.AddNewJob += StatusTab_AddNewJob;

            //Listen to The status save
            statusTab.staticAndBasicOptTab.JobTitleChanged += OnJobInfoChanged;
            statusTab.staticAndBasicOptTab.JobStatusChanged += OnJobStatusChanged;

            JobManagementTabCtrl.SelectionChanged += JobManagementTabCtrl_SelectionChanged;
            tbExpenditure.SelectionChanged += Expenditure_SelectionChanged;

            //Convention.. i will do this on the tab selectionchange if u want to search for a job
            SelectedCustId = null;

            TabItemNewJobList.CurrentJobIdChanged += TabItemNewJobList_CurrentJobIdChanged;
            TabItemNewJobList.NewJobAdded += TabItemNewJobList_NewJobAdded;

            TabItemNewJobList.ChangeTab += new JobListNew.ChangeToStatusTab(TabItemNewJobList_ChangeTab);

            jobPropertySidebar.financialSettingsTab.UpdateSingleJob += new EventHandler(financialSettingsTab_UpdateSingleJob);

          
            // Four tabs share one handler that reloads the sidebar's job elements after they
            // change data shown there.
            detailedDescriptionTab.ReloadSideBar += new ReloadSidebar(detailedDescriptionTab_ReloadSideBar);
            JobInvoice.ReloadSideBar += new ReloadSidebar(detailedDescriptionTab_ReloadSideBar);
            jobPriceTab.ReloadSideBar += new ReloadSidebar(detailedDescriptionTab_ReloadSideBar);
            PurchaseOrder.ReloadSideBar += new ReloadSidebar(detailedDescriptionTab_ReloadSideBar);

            // Both timers use 200 ms; loadTimerTick holds back while _submitTimer is enabled, so a
            // pending submit always runs before the next load.
            _submitTimer.Tick += SubmitChangeTimer;
            _submitTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);

            _loadTimer.Tick += loadTimerTick;
            _loadTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);

            Documents.MoveRootFolder += new EventHandler<WorkBook.Client.Controls.DocumentBrowser.MoveRootFolderEventArgs>(DocumentBrowserMoveRootFolderActions.Job_MoveRootFolder);

            // These two subscriptions keep JobTimerRunning in line with timers started or stopped
            // anywhere in the application.
            TaskHelper.TaskTimerStopEvent += new TaskHelper.TaskTimerStop(TaskHelper_TaskTimerStopEvent);
            TaskHelper.TaskTimerStartEvent += TaskHelper_TaskTimerStartEvent;
        }

        private void TaskHelper_TaskTimerStartEvent(int? taskId, int? jobId)
        {
            JobTimerRunning = true;
        }

        /// <summary>
        /// Only a stop for the job on screen clears the flag; a timer stopped on another job leaves
        /// it unchanged.
        /// </summary>
        private void TaskHelper_TaskTimerStopEvent(int? taskId, int? jobId)
        {
            if (jobId == this.CurrentJob.JobID)
            {
                JobTimerRunning = false;
            }
        }

        /// <summary>
        /// Goes through the debounced load rather than reading the sidebar's values, so the page
        /// shows the job as the server now has it.
        /// </summary>
        private void financialSettingsTab_UpdateSingleJob(object sender, EventArgs e)
        {
            //Reload the current job
            this.SetCurrentJob(CurrentJob.JobID);
            this.TabItemNewJobList.UpdateSingleJob(CurrentJob.JobID);
        }

        /// <summary>
        /// Companies are loaded by the batch in JobBook_Loaded; calling RefreshTopBar again now
        /// lets it fill the company name, which it skips while Companies is empty.
        /// </summary>
        private void batchLoader_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            RefreshTopBar();
        }

        /// <summary>
        /// Recomputes IsBusy across all three contexts. Changes to IsSubmitting or IsLoading stop
        /// here, so only other notifications, such as a change in HasChanges, can restart the
        /// submit timer.
        /// </summary>
        private void jobListDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = dc.IsSubmitting || dc.IsLoading || domainContext.IsLoading || domainContext.IsSubmitting || jobListDomainContext.IsSubmitting || jobListDomainContext.IsLoading;
            if(e.PropertyName == "IsSubmitting" || e.PropertyName == "IsLoading")
            {
                return;
            }
            if (jobListDomainContext.HasChanges)
            {
                //Submit the changes
                _submitTimer.Stop();
                _submitTimer.Start();
            }
        }

        /// <summary>
        /// Stops the timer first so each tick runs once. While the context is busy the tick just
        /// re-arms. A submit only happens when there are changes that pass validation, and it takes
        /// one of three paths: a status change goes through JobHelper.ChangeJobStatus, a project
        /// change through HandleChangeProjectId, and every other edit through SubmitChanges.
        /// </summary>
        private void SubmitChangeTimer(object sender, EventArgs e)
        {
            _submitTimer.Stop();
            if (jobListDomainContext.IsSubmitting || jobListDomainContext.IsLoading)
            {
                // The context is still busy, so the submit is tried again on the next tick.
                _submitTimer.Start();
                return;
            }
            if (jobListDomainContext.HasChanges && !jobListDomainContext.HasValidationError())
            {
                // For handling renaming job folder

                var jobNameChanges = JobListNew.GetJobFolderNameChanges(jobListDomainContext.EntityContainer.GetChanges());

                var job = jobListDomainContext.Jobs.Single();

                var originalJob = (Job)job.GetOriginal();

                // A status change is handled by JobHelper.ChangeJobStatus, which calls back with
                // its outcome. A true bool or a JobStatusEnum value counts as success; anything
                // else rejects the local edit, so the grid shows the old status again.
                if (job.JobID == originalJob.JobID && job.JobStatusID != originalJob.JobStatusID)
                {
                    var newStatus = job.JobStatusID;
                    JobHelper.ChangeJobStatus(job.JobID, newStatus, (ss) =>
                    {
                        if ((ss is bool && (bool)ss) || (ss is JobHelper.JobStatusEnum))
                        {
                            TabItemNewJobList.UpdateSingleJob(job.JobID);
                            if (this.nextJobIdToLoad == null)
                            {
                                this.SetCurrentJob(job.JobID);
                            }
                        }
                        else
                        {
                            //there was a canceled operation
                            jobListDomainContext.RejectChanges();
                        }
                    });
                }
                else if (job.ProjektID != originalJob.ProjektID)
                {
                    // When didSave is true, HandleChangeProjectId has already moved the folder and
                    // rejected the local edit, so only the list row and the job are refreshed.
                    // When it is false, the project change is submitted like an ordinary edit.
                    HandleChangeProjectId(job, (didSave) =>
                    {
                        
                        if(didSave)
                        {
                            TabItemNewJobList.UpdateSingleJob(this.CurrentJob.JobID);
                            if (this.nextJobIdToLoad == null)
                            {
                                this.SetCurrentJob(this.CurrentJob.JobID);
                            }
                        }
                        else
                        {
                            jobListDomainContext.SubmitChanges().Completed += (s2, e2) =>
                            {
                                JobListNew.CommitJobFolderNameChanges(jobNameChanges);
                                TabItemNewJobList.UpdateSingleJob(this.CurrentJob.JobID);
                                if (this.nextJobIdToLoad == null)
                                {
                                    this.SetCurrentJob(this.CurrentJob.JobID);
                                }
                            };
                        }
                    });
                }
                else
                {
                    // On success the folder renames are committed and the job is refreshed. On
                    // failure the first validation message of the first entity in error is thrown,
                    // or the operation's own error when there is no such message.
                    jobListDomainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        var op = s2 as SubmitOperation;
                        if (!op.HasError)
                        {
                            JobListNew.CommitJobFolderNameChanges(jobNameChanges);
                            TabItemNewJobList.UpdateSingleJob(this.CurrentJob.JobID);
                            if(this.nextJobIdToLoad == null)
                            {
                                this.SetCurrentJob(this.CurrentJob.JobID);
                            }
                        }
                        else
                        {
                            var entityInError = op.EntitiesInError.FirstOrDefault();
                            if (entityInError != null)
                            {
                                var errorMsg = entityInError.ValidationErrors.FirstOrDefault();
                                if (errorMsg != null)
                                {
                                    throw new Exception(errorMsg.ErrorMessage);
                                }
                            }
                            throw op.Error;
                        }
                    };
                }

            }
        }

        /// <summary>
        /// Asks the server whether the job uses the project folder. If it does, a Yes/No prompt
        /// appears; Yes moves the folder, discards the local edit and reports true once the move
        /// succeeds. No, or a job that does not use the folder, reports false so the caller submits
        /// the change. If the server query fails, the edit is rejected and completed is never
        /// called.
        /// </summary>
        private void HandleChangeProjectId(Job currentJob, Action<bool> completed)
        {
            storageProviderDomainContext.JobUsingProjectFolder(currentJob.JobID).Completed += delegate(object ss, EventArgs ee)
            {
                var op = (InvokeOperation<bool>)ss;
                if (!op.HasError)
                {
                    if (op.Value)
                    {
                        var msgBox = new WorkBookMessageInputBox(@"WorkBook (64904)", EnumMessageBasicSettingHelper.GetMessage(64904), MessageBoxButtons.YesNo, MessageBoxType.Question);
                        msgBox.Closed += delegate(object sss, EventArgs eee)
                        {
                            if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                            {
                                this.IsBusy = true;
                                storageProviderDomainContext.MovePorjectFolder(currentJob.JobID, currentJob.ProjektID).Completed += delegate(object ssss, EventArgs eeee)
                                {
                                    this.IsBusy = false;
                                    var inop = (InvokeOperation)ssss;
                                    jobListDomainContext.RejectChanges();
                                    if (!inop.HasError)
                                    {
                                        completed(true);
                                    }
                                };
                            }
                            else
                            {
                                completed(false);
                            }
                        };
                        msgBox.Show();
                    }
                    else
                    {
                        completed(false);
                    }
                }
                else
                {
                    jobListDomainContext.RejectChanges();
                }
            };
        }

        /// <summary>
        /// Job list selection changes go through the debounced SetCurrentJob like every other
        /// request to show a job.
        /// </summary>
        private void TabItemNewJobList_CurrentJobIdChanged(int? jobId)
        {
            SetCurrentJob(jobId);
        }

        private void TabItemNewJobList_ChangeTab(int jobId,string custName)
        {
            this.custName = custName;
        }

        /// <summary>
        /// The status id is written to the field directly, so JobStatusID subscribers are not
        /// notified until RefreshTopBar sets it after the load.
        /// </summary>
        private void TabItemNewJobList_CurrentJobIdChanged(int jobId, int statusId, string jobName, DateTime jobEnd)
        {
            jobStatusId = statusId;      
            this.SetCurrentJob(jobId);
        }

        /// <summary>
        /// Reloads only the sidebar's job elements tab, not the whole sidebar.
        /// </summary>
        void detailedDescriptionTab_ReloadSideBar()
        {
            this.jobPropertySidebar.JobElementsTab.LoadData();
        }

        /// <summary>
        /// CurrentJob is the tracked entity in jobListDomainContext, so setting its status marks
        /// the context as changed, which leads to the debounced submit and the status branch of
        /// SubmitChangeTimer.
        /// </summary>
        private void OnJobStatusChanged(object sender, JobEventArgs e)
        {
            this.CurrentJob.JobStatusID = Convert.ToInt32(e.JobStatus);
        }

        /// <summary>
        /// Projects and then customers are reloaded first, so the new job's customer can be
        /// resolved. Unless the job is being moved, the property sidebar opens on its second tab
        /// and a management tab is selected. With a customer group code, the stored customer
        /// setting and the job menu are updated before the job is loaded. The job is always
        /// searched with forceLoad.
        /// </summary>
        private void TabItemNewJobList_NewJobAdded(int jobid, string jobname, int statusId, string customerGroupCode, DateTime closeDate, bool isMovingJob = false)
        {
            dc.Load(dc.GetRessProjektersQuery()).Completed += delegate(object s2, EventArgs e2)
            {
                if (!RIAHelper.CheckError(s2 as OperationBase))
                {
                    dc.Load(dc.GetCustListQuery()).Completed += (object s3, EventArgs e3) =>
                    {
                        if (!RIAHelper.CheckError(s3 as OperationBase))
                        {
                            if (!isMovingJob)
                            {
                                if (!jobPropertySidebar.IsOpened)
                                {
                                    jobPropertySidebar.JobSideBarTabControl.SelectedIndex = 1;
                                    BtnJobProp_Click(null, null);
                                }

                                if (JobManagementTabCtrl.SelectedIndex == -1)
                                {
                                    JobManagementTabCtrl.SelectedIndex = 0;
                                }
                            }
                            if (!string.IsNullOrEmpty(customerGroupCode))
                            {
                                Dispatcher.BeginInvoke(() =>
                                {
                                    int customer = 0;
                                    // The menu's UpdateWba call needs the code to parse as an
                                    // integer; the "G3"-prefixed value is stored as the selected
                                    // customer either way.
                                    if (int.TryParse(customerGroupCode, out customer))
                                    {
                                        MainPage.Instance.Menu.JobMenu.UpdateWba(customer, "G3" + customerGroupCode);
                                    }

                                    customerGroupCode = "G3" + customerGroupCode;
                                    SettingHelper.UpdateAppSetting("SelectedCustomer", customerGroupCode);
                                    MainPage.Instance.Menu.JobMenu.LoadData();
                                    TabItemNewJobList.CurrentGrid = 10;

                                    //Lets try loading the job after its loaded. its a little bit slower, but should prevent lots of "can't find job" errors
                                    Instance.SearchJob(jobid, true, isMovingJob);
                                });
                            }
                            else
                            {
                                Instance.SearchJob(jobid, true, isMovingJob);
                            }
                        }
                    };
                }
            };
        }
        #endregion

        /// <summary>
        /// Only the status tab receives the whole entity; the other tabs receive ids in
        /// UpdateCurrentJobOfOtherTab.
        /// </summary>
        private void sendCurrentJobToSubTabs()
        {
            statusTab.CurrentJob = CurrentJob;
        }

        /// <summary>
        /// Follows the job's project to the resource id and then to the customer name, and hands
        /// that id to the job list. Line breaks are stripped from the status text: job name
        /// "Spring\r\nRun" and customer "Customer A" give "SpringRun  -  Customer A". It stops
        /// before the company name, window title and separators when the job's company is not in
        /// Companies yet.
        /// </summary>
        public void RefreshTopBar()
        {
            string customerName = "";
            var ressProjekter = dc.RessProjekters.FirstOrDefault(x => x.ProjektID == CurrentJob.ProjektID);
            if (ressProjekter != null)
            {
                TabItemNewJobList.CustId = ressProjekter.RessID;
                var cust = dc.Custs.FirstOrDefault(x => x.CustId == ressProjekter.RessID);
                if (cust != null)
                {
                    customerName = cust.CustName;
                }
            }

            StatusMessage.Text = (CurrentJob.JobNavn + "  -  " + customerName).Replace("\n", "").Replace("\r", "");
            StatusMessage.Visibility = Visibility.Visible;
            JobStatusID = CurrentJob.JobStatusID;
            JobTextBox.Text = CurrentJob.JobID.ToString();
            Report_PriceList_TextBlock.Text = CurrentJob.PricelistID.ToString();

            var company = dc.Companies.Where(x => x.CompanyId == CurrentJob.SelID).FirstOrDefault();
            if (company == null)
            {
                return;
            }

            StatusMessageCompany.Text = company.CopmpanyName;
            Title = string.Format("{0}  {1} - {2} - (WorkBook - {3}) ", Strings.IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_JOBS + ":", CurrentJob.JobID, CurrentJob.JobNavn, LoginWindow.LicenseHolder);
            StatusMessageCompany.Visibility = Visibility.Visible;
            tbSepComp.Visibility = Visibility.Visible;
            JobTextBox.Visibility = Visibility.Visible;
            statusImageStackPanel.Visibility = Visibility.Visible;
            tbSep.Visibility = Visibility.Visible;
        }
        
        /// <summary>
        /// Records only the latest id and restarts the timer. Example: ids 101, 102 and 103
        /// requested within 200 ms load only 103. A null or non-positive id is accepted here but
        /// ignored when the timer fires.
        /// </summary>
        public void SetCurrentJob(int? jobId)
        {
            this.nextJobIdToLoad = jobId;

            JavascriptIntergration.WriteToConsole("Set Current Job Hit : " + jobId);
            _loadTimer.Stop();
            _loadTimer.Start();
        }

        /// <summary>
        /// Waits while any context is busy or a submit is pending, so unsaved edits are not
        /// overwritten by the reload. Jobs is cleared before loading so the context holds just the
        /// new job. tempStatusId remembers the on-screen status only when the same job is being
        /// reloaded; the retainer check uses it to spot a status change.
        /// </summary>
        private void loadTimerTick(object ss,EventArgs ee)
        {
            _loadTimer.Stop();
            JavascriptIntergration.WriteToConsole("Timer Tick, Pre Loading Job : " + nextJobIdToLoad);
            if (this.IsBusy || _submitTimer.IsEnabled)
            {
                //if any other operations are going on lets add a little delay
                _loadTimer.Start();
                return;
            }


            if (nextJobIdToLoad != null && nextJobIdToLoad.Value > 0)
            {
                var tempStatusId = 0;
                var nextLoadJobIdTmp = nextJobIdToLoad.Value;
                if (nextLoadJobIdTmp == CurrentJob.JobID)
                {
                    tempStatusId = CurrentJob.JobStatusID;
                }
                jobListDomainContext.Jobs.Clear();
                EventHandler q = null;
                q = new EventHandler(delegate(object s, EventArgs e)
                {
                    JavascriptIntergration.WriteToConsole("Load Job Complete : " + nextLoadJobIdTmp);

                    if (!((LoadOperation)s).HasError)
                    {
                        var job = jobListDomainContext.Jobs.FirstOrDefault(x => x.JobID == nextLoadJobIdTmp);

                        // If SetCurrentJob was called for another id during this load, the result
                        // is dropped and the newer id is queued, so a slow response cannot replace
                        // a job the user has already moved to.
                        if (_loadTimer.IsEnabled && (nextJobIdToLoad != nextLoadJobIdTmp))
                        {
                            SetCurrentJob(nextJobIdToLoad);
                            return;
                        }

                        if (job != null)
                        {
                            retryLoadJob = 0;
                            nextJobIdToLoad = null;
                            // Order matters: CurrentJob is set first, because the sidebar, the tab
                            // updates, the tab reload and RefreshTopBar all read it.
                            CurrentJob = job;

                            jobPropertySidebar.LoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.CurrentJobChanged);
                            jobPropertySidebar.CurrentJobId = job.JobID;

                            UpdateCurrentJobOfOtherTab();
                            ReloadCurrentTab();
                            

                            this.jobBookLoaded = true;

                            RefreshTopBar();
                            var dbStatusId = CurrentJob.JobStatusID;
                            // Runs only when the same job was reloaded, its stored status is now 4
                            // and that differs from the remembered or sidebar status. Example:
                            // status 2 changed to 4 on a retainer job opens the transfer window;
                            // closing it without confirming sets the status back to 2, which
                            // starts another submit.
                            if (tempStatusId != 0 && (tempStatusId != dbStatusId || previousJobStatusFromSidebar != dbStatusId) && dbStatusId == 4)
                            {
                                if (CurrentJob.RetainerJob)
                                {
                                    var retainerWindow = new RetainerJobTransferChildWindow(CurrentJob.JobID, JobInvoice.JobInv.InvoiceDate);
                                    retainerWindow.Closed += (s2, e2) =>
                                    {
                                        if (!retainerWindow.DialogResult.GetValueOrDefault())
                                        {
                                            if (tempStatusId != 4)
                                            {
                                                CurrentJob.JobStatusID = tempStatusId;
                                                previousJobStatusFromSidebar = tempStatusId;
                                            }
                                            else
                                            {
                                                 if (previousJobStatusFromSidebar != 4)
                                                 {
                                                     CurrentJob.JobStatusID = previousJobStatusFromSidebar;
                                                 }
                                            }
                                        }
                                    };
                                    retainerWindow.Show();
                                }
                            }

                            TabItemNewJobList.LoadJobLogData();
                        }
                        else
                        {
                            // The job may not be readable right after it is created or moved, so
                            // the load is re-queued. Retries run while the counter is 0, 1 and 2,
                            // which gives four loads in all before the exception with diagnostic
                            // ids is thrown.
                            if (retryLoadJob < 3)
                            {
                                retryLoadJob++;
                                SetCurrentJob(nextLoadJobIdTmp);
                            }
                            else
                            {
                                retryLoadJob = 0;
                                var gg = jobListDomainContext.Jobs.FirstOrDefault();
                                throw new Exception("JOB WAS NOT FOUND !!! " + Environment.NewLine + "nextLoadJobIdTmp: " + nextLoadJobIdTmp + Environment.NewLine + "nextJobIdToLoad: " + nextJobIdToLoad + Environment.NewLine + "isThereAnyJob?: " + (gg == null ? "null" : gg.JobID.ToString()));
                            }
                            
                        }

                    }
                });
                JavascriptIntergration.WriteToConsole("Start Loading Job : " + nextLoadJobIdTmp);
                jobListDomainContext.Load(jobListDomainContext.GetJobQuery(nextLoadJobIdTmp)).Completed += q;

                //Reload of Opentries
                if (JobManagementTabCtrl.SelectedItem == tbiExpenditure)
                {
                    setCounterAndLoadOpenEntriesInExpenditures(nextLoadJobIdTmp);
                }
            }
        }


        /// <summary>
        /// A reload re-queues the current job. Projects and customers are always reloaded for the
        /// top bar. On a reload with the Open Entries sub-tab selected, jobIdTemp is reset to 0 so
        /// the same job's entries are fetched again and not skipped.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (JobManagementTabCtrl.SelectedItem == tbConversationCenter)
            {
                ConversationCenterTab.LoadData();
            }

            if (isReload)
            {
                //Reload the current job
                this.SetCurrentJob(CurrentJob.JobID);
            }

            dc.Load(dc.GetRessProjektersQuery());
            dc.Load(dc.GetCustListQuery());

            if (isReload)
            {
                if (tbExpenditure.SelectedItem == tbiOpenEntries)
                {
                    jobIdTemp = 0;
                    setCounterAndLoadOpenEntriesInExpenditures(CurrentJob.JobID);
                }
            }
        }

        private void OnJobFilterChanged(object sender, JobFilterParameter e)
        {
        }


        private void OnCurrentJobChanged(object sender, JobEventArgs e)
        {
            RefreshTopBar();
        }

        /// <summary>
        /// Hands the loaded job id to each tab. Customer ids come from the job list tab's CustId as
        /// it stands when this runs; RefreshTopBar, called after this in loadTimerTick, also writes
        /// that property. Setting IsDirty flags the hours and price tabs for reloading.
        /// </summary>
        private void UpdateCurrentJobOfOtherTab()
        {
            //Summary just follow JobID
            summaryTab.JobId = CurrentJob.JobID;

            //Status needs all Parms
            statusTab.JobName = TabItemNewJobList.jobName;
            statusTab.CustId = TabItemNewJobList.CustId;
            

            jobPriceTab.CustomerId = TabItemNewJobList.CustId;

            JobInvoice.CustId = TabItemNewJobList.CustId;
            hoursTab.CurrentCustomerID = TabItemNewJobList.CustId;
            hoursTab.IsDirty = true;

            detailedDescriptionTab.CurrentJobID = CurrentJob.JobID;
            detailedDescriptionTab.overviewTab.CurrentJobID = CurrentJob.JobID;
            PurchaseOrder.CurrentJobId = CurrentJob.JobID;

            jobPriceTab.IsDirty = true;

            if (TabItemNewJobList != null)
                hoursTab.JobName = TabItemNewJobList.jobName;

            schedulingTab.JobId = CurrentJob.JobID;


            externalPurchaseTab.CurrentCustId = TabItemNewJobList.CustId;

            InvoiceOverviewTab.JobId = CurrentJob.JobID;

            purchaseOrdersTab.CurrentJobId = CurrentJob.JobID;

            financialTab.CurrentJobId = CurrentJob.JobID;


            Documents.JobId = CurrentJob.JobID;
            MailImports.JobId = CurrentJob.JobID;
            MailImports.showImportDialogBtn.Visibility = Visibility.Visible;
            MailImports.showImportDialogSeperator.Visibility = Visibility.Visible;

            valuationOverviewTab.JobId = CurrentJob.JobID;
        }
       

        /// <summary>
        /// Selecting any expenditure sub-tab except hours loads that sub-tab.
        /// </summary>
        void Expenditure_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TabControl TabExpend = sender as TabControl;
            if (TabExpend.SelectedItem != tabHours)
            {
                tbExpenditure.LoadDataSelectedTab();
            }
        }

        void JobTaskTab_EditJobTeamButtonClick(object sender, RoutedEventArgs e)
        {
            tbiStatus.IsSelected = true;
        }

        /// <summary>
        /// Nothing is reloaded while the first tab is selected. For the expenditure tab the reload
        /// targets the inner tab control's selected sub-tab, and a document browser that is still
        /// busy is left alone so its operation is not interrupted.
        /// </summary>
        private void ReloadCurrentTab()
        {
            if (JobManagementTabCtrl.SelectedIndex != 0)
            {
                var secondTabs = JobManagementTabCtrl.SelectedItem as TabItem;
                var isExpenditureTab = JobManagementTabCtrl;
                if (secondTabs != null && secondTabs.Name == "tbiExpenditure")
                {
                    isExpenditureTab = tbExpenditure;
                }

                if (secondTabs != null)
                {
                    var docBrowser = secondTabs.Content as DocumentBrowser;
                    if (docBrowser != null && docBrowser.IsBusy)
                    {
                        //Do not reload an active document browser
                        return;
                    }
                }
                
                //Already loaded job we need to make sure it reloads
                isExpenditureTab.LoadDataSelectedTab(false, true);
            }
        }

        /// <summary>
        /// Unsubscribes at once so later Loaded events, for example when the page is shown again,
        /// do not reload companies. The single-query batch ends in batchLoader_Completed, which
        /// refreshes the top bar.
        /// </summary>
        private void JobBook_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= JobBook_Loaded;

            dc.Companies.Clear(); //needed

            var batchLoader = new BatchLoaderV2(dc);
            batchLoader.Add(dc.GetCompaniesQuery());
            batchLoader.Completed += new EventHandler<BatchLoaderV2CompletedEventArgs>(batchLoader_Completed);
            batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
        }


        /// <summary>
        /// Only a confirmed copy dialog switches back to the first tab and refreshes the top bar
        /// and the list grid.
        /// </summary>
        private void StatusTab_CopyCurrentJobCompleted(object sender, EventArgs e)
        {
            var result = (sender as JobAddCopy).DialogResult;
            if (result.GetValueOrDefault() && result!= null)
            {
                JobManagementTabCtrl.SelectedIndex = 0;

                RefreshTopBar();
                TabItemNewJobList.UpdateGrid(true);
            }
        }

        /// <summary>
        /// The new customer id arrives as the sender argument and is unboxed with a cast, so the
        /// handler expects the sender to be a boxed int.
        /// </summary>
        private void StatusTab_UpdateCustomerCompleted(object sender, EventArgs e)
        {
            var newCustomerId = (int)sender;

            jobPriceTab.CustomerId = newCustomerId;
            JobInvoice.CustId = newCustomerId;
            hoursTab.CurrentCustomerID = newCustomerId;

            if(MainPage.Instance.Menu != null  && MainPage.Instance.Menu.JobMenu != null)
            {
                MainPage.Instance.Menu.JobMenu.CustId = newCustomerId;
            }
        }



        /// <summary>
        /// Shows the returned customer name in parentheses. A failed call or a null name leaves the
        /// label as it was.
        /// </summary>
        private void GetCustomerNameCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                InvokeOperation<string> ret = sender as InvokeOperation<string>;

                if(ret != null && ret.Value != null)
                {
                    StatusMessageCusTomer.Text = "(" + ret.Value + ")";
                    StatusMessageCusTomer.Visibility = System.Windows.Visibility.Visible;
                }

                
            }
        }




        /// <summary>
        /// Shared busy indicator: true while any of the three contexts is loading or submitting.
        /// loadTimerTick holds back while it is true.
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = dc.IsSubmitting || dc.IsLoading || domainContext.IsLoading || domainContext.IsSubmitting || jobListDomainContext.IsSubmitting || jobListDomainContext.IsLoading;
        }

        /// <summary>
        /// Without a loaded job (null, or the empty Job with JobID 0) every tab switch snaps back
        /// to the first tab.
        /// </summary>
        void JobManagementTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TabControl rz = sender as TabControl;
            if (CurrentJob == null || CurrentJob.JobID == 0)
            {
                rz.SelectedIndex = 0;
                return;
            }
            if (rz.SelectedItem != null)
            {
                LoadDataSubTab();
                CollapedMenu();
            }
        }

        /// <summary>
        /// For a tab other than the first, a missing job after the first load shows a warning and
        /// returns to the first tab, and the expenditure tab is loaded through its inner tab
        /// control. The first tab only refreshes the top bar. The chosen control loads its selected
        /// tab unless that control's index is 0.
        /// </summary>
        private void LoadDataSubTab()
        {
            TabItem tbIndex = JobManagementTabCtrl.SelectedItem as TabItem;
            TabControl isExpenditureTab = JobManagementTabCtrl;

            if(tbIndex != null)
            {
                if (JobManagementTabCtrl.SelectedIndex != 0)
                {
                    if (CurrentJob.JobID == 0 && jobBookLoaded)
                    {
                        WorkBookMessageInputBox.Show("Please select a job.", "No active job is selected");
                        JobManagementTabCtrl.SelectedIndex = 0;
                    }

                    if (tbIndex.Name == "tbiExpenditure")
                    {
                        isExpenditureTab = tbExpenditure;
                    }
                }
                else
                {
                    RefreshTopBar();
                }

                if (isExpenditureTab.SelectedIndex != 0)
                {
                    isExpenditureTab.LoadDataSelectedTab(true);
                }
            }
        }

        /// <summary>
        /// The menu is told to collapse based on whether the job list tab is active.
        /// </summary>
        private void CollapedMenu()
        {
            var tbIndex = JobManagementTabCtrl.SelectedItem as TabItem;
            if (tbIndex != null)
            {
                OnCollapse(TabItemNewJobList.IsActive);
            }
        }

        /// <summary>
        /// Fire The Expanded Event Handler to show/hide job expand
        /// </summary>
        /// <param name="isCollapsed"></param>
        private void OnCollapse(bool isCollapsed)
        {
            if (Collapse != null)
            {
                Collapse(this, isCollapsed);
            }
        }

        private void OnJobListCurrentViewChanged(object sender, JobViewType viewType)
        {
            // Only these two views reload the job list when the view changes.
            var shouldReloadCrossFire = (
                viewType == JobViewType.OpenInvoices || 
                viewType == JobViewType.Jobs_With_ExceededCloseDate); 

            if(shouldReloadCrossFire)
            {
                this.TabItemNewJobList.LoadData();
            }
        }

        private void ShowNavigationButton()
        {
            btnNextJob.Visibility = System.Windows.Visibility.Visible;
            btnPrevJob.Visibility = System.Windows.Visibility.Visible;
        }

       

        private void StatusTab_AddNewJob(object sender, EventArgs e)
        {
            TabItemNewJobList.AddNewJob();
        }

        private void OnJobInfoChanged(object sender, JobEventArgs e)
        {
            RefreshTopBar();
        }

        //open a dialog and get Job Number for direct job
        public void GoToJob()
        {
            if (!gotoJobDialogIsOpen)
            {
                gotoJobDialogIsOpen = true;

                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Please enter a valid job number", false, new System.Text.RegularExpressions.Regex("^\\d+$"));
                msgBox.Title = "Go to job";
                msgBox.Closed += OnGotoJobBoxClosed;
                msgBox.Show();
            }
        }

        bool gotoJobDialogIsOpen = false;
        /// <summary>
        /// The flag is cleared on any close. Only a confirmed dialog searches for the entered
        /// number.
        /// </summary>
        private void OnGotoJobBoxClosed(object sender, EventArgs e)
        {
            gotoJobDialogIsOpen = false;
            WorkBookMessageInputBox msg = sender as WorkBookMessageInputBox;

            if (msg.DialogResult.GetValueOrDefault() && msg.DialogResult != null)
            {
                SearchJob(msg.Result);
            }
        }

        /// <summary>
        /// Search For a specific jobid and select the specific grid
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="jump"></param>
        public void SearchJob(string jobId, bool jump = true)
        {
            int intJobNum = 0;
            if (Int32.TryParse(jobId, out intJobNum))
            {
                SearchJob(intJobNum, jump);
            }

        }

        /// <summary>
        /// Does nothing when the job is already current, unless forceLoad is set. Otherwise the
        /// server returns go-to information for the current employee and the job id, and the job
        /// list tab handles selecting the job and any navigation target. A failed call returns
        /// focus to the jump box.
        /// </summary>
        public void SearchJob(int jobId, bool jump = true, bool forceLoad = false, string navigateTo = null)
        {
            if (CurrentJob == null)
                return;

            if (jobId != CurrentJob.JobID || forceLoad == true)
            {
                jobListDomainContext.GetJobGotoInfo(MainPage.Instance.CurrentEmployee.RessID, jobId).Completed += delegate(object s, EventArgs e)
                {
                    if (!((InvokeOperation)s).HasError)
                    {
                        TabItemNewJobList.jobListSearch.Text = string.Empty;

                        TabItemNewJobList.GetJobGotoInfo(s, jump, jobId, navigateTo);
                    }
                    else
                    {
                        tbxJumpToJobSearch.Focus();
                    }
                };
            }
        }

        /// <summary>
        /// Show the job properties status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        public void BtnJobProp_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentJob.JobID > 0)
            {
                SidebarContainer.PlaceSidebar(jobPropertySidebar, 0, 1, true);
            }
        }

        private void BtnPrevJob_Click(object sender, RoutedEventArgs e)
        {
            // Moves the job list selection back one job.
            TabItemNewJobList.MoveCurrentToNext(false);
        }

        private void BtnNextJob_Click(object sender, RoutedEventArgs e)
        {
            // Moves the job list selection forward one job.
            TabItemNewJobList.MoveCurrentToNext(true);
        }

        private void BtnGoJob_Click(object sender, RoutedEventArgs e)
        {
            GoToJob();
        }

        /// <summary>
        /// Jobbook get navigated 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JobBook_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {           
            int intRefID = -1;
            int intJobId = -1;
            int InvoiceId = -1;
            string jumpToTabIndex = e.Parameters.FirstOrDefault(x => x.Key.Equals("JumpToTab")).Value;
            int jumpToTab = -1;
            if (!string.IsNullOrEmpty(jumpToTabIndex))
            {
                int.TryParse(jumpToTabIndex, out jumpToTab);
            }
            int lastJobId = searchJobId ?? 0;
            if (e.Parameters.Count != 0)
            {

                if (e.Parameters.ContainsKey("refID"))
                {
                    int.TryParse(e.Parameters["refID"], out intRefID);
                }

                if (e.Parameters.ContainsKey("jobId"))
                {
                    int.TryParse(e.Parameters["jobId"], out intJobId);
                }

                if (e.Parameters.ContainsKey("InvoiceId"))
                {
                    int.TryParse(e.Parameters["InvoiceId"], out InvoiceId);
                }

                if (e.Parameters.ContainsKey("filename"))
                {
                    Documents.SelectFile = e.Parameters["filename"];
                }
                else
                {
                    Documents.SelectFile = null;
                }

                if (intRefID != -1)
                {
                    RefID = intRefID;
                }

                if (intJobId != -1)
                {
                    searchJobId = intJobId;
                }
                else
                {
                    searchJobId = null;
                }
            }

            // With a reference id, a different requested job is searched first. For scheduling and
            // non-header invoice targets the tab setup below still runs. Any other target returns
            // after the search, with "jobId=N" cut from the target string, e.g. "X?jobId=55&a=1"
            // becomes "X?&a=1".
            if (RefID != null)  // create new account job => refID =0 (default) , create from detail grid => refID = select candidate
            {
                if (CurrentJob.JobID != intJobId && intJobId != -1) //Force a specific jobID
                {
                    if (lastJobId != searchJobId)
                    {
                        if (e.Target.OriginalString.StartsWith("JobBook/Scheduling") || (e.Target.OriginalString.StartsWith("JobBook/Invoice") && !e.Target.OriginalString.Contains("InvoiceHeader")))
                        {
                            SearchJob(intJobId, true, false, e.Target.OriginalString);
                        }
                        else
                        {
                            var navigateTo = e.Target.OriginalString.Replace("jobId=" + intJobId, "");
                            SearchJob(intJobId, true, false, navigateTo);
                            return;
                        }
                    }
                }


                // RefID is cleared here, so a later navigation without refID takes the edit
                // branch.
                int? refID = RefID;
                RefID = null;

                if (e.Target.OriginalString.StartsWith("JobBook/ConversationCenter"))
                {
                    if (refID.HasValue)
                    {
                        ConversationCenterTab.SetCurrentConversation(refID.Value);
                    }
                }

                if (e.Target.OriginalString.StartsWith("JobBook/DetailedDescription/DetailTabControl"))
                {
                    detailedDescriptionTab.RefID = refID;
                    detailedDescriptionTab.LoadData();
                }

                if (e.Target.OriginalString.StartsWith("JobBook/DetailedDescription/DetailedDescription2"))
                {
                    detailedDescriptionTab.RefID = refID;
                    detailedDescriptionTab.LoadData();
                }

                if (e.Target.OriginalString.StartsWith("JobBook/Scheduling"))
                {
                    schedulingTab.RefId = refID;

                    if (intJobId != -1)
                    {
                        schedulingTab.JobId = intJobId;
                    }

                    schedulingTab.LoadData();
                }

                if (e.Target.OriginalString.StartsWith("JobBook/Price/PriceHeader"))
                {
                    jobPriceTab.RefId = refID;
                    jobPriceTab.LoadData();
                }

                if (e.Target.OriginalString.StartsWith("JobBook/PurchaseOrder/Header"))
                {
                    PurchaseOrder.RefId = refID;
                    PurchaseOrder.LoadData();
                }


                /*invoice*/
                if (e.Target.OriginalString.StartsWith("JobBook/Invoice/InvoiceHeader"))
                {
                    JobInvoice.RefID = refID;
                    JobInvoice.LoadData();
                }

                if (e.Target.OriginalString.StartsWith("JobBook/Invoice/InvoiceLines"))
                {
                    JobInvoice.RefID = refID;
                    JobInvoice.LoadData();
                }

                if (e.Target.OriginalString.StartsWith("JobBook/Invoice") && !e.Target.OriginalString.Contains("InvoiceHeader"))
                {
                    if (lastJobId != searchJobId)
                    {
                        JobInvoice.RefID = refID;
                        JobInvoice.LoadData();
                    }
                }

                if (e.Target.OriginalString.StartsWith("JobBook/Invoice/ConsolidatedInvoice"))
                {
                    JobInvoice.RefID = refID;
                    // refID has a value in this branch. The job is found from the invoice, and the
                    // completion handler then searches that job.
                    JobInvoice.LoadJobForConsolidate(refID.Value).Completed += LoadJobForConsolidate_Completed;
                }
            }
            else    // edit case, each tab will have trick that call searchjob in case they need job info, we need to call, but do not relaod it twice
            {
                #region New version
                // Without a reference id the job is only selected (jump false), either the
                // requested one or the current one again. SearchJob skips the load when that job
                // is already current.
                if (intJobId != -1)
                {
                    SearchJob(intJobId, false);
                }
                else if (CurrentJob.JobID != 0)
                {
                    SearchJob(CurrentJob.JobID.ToString(), false);
                }

                if (e.Target.OriginalString.StartsWith("JobBook/Scheduling/Tasks"))
                {
                    NavigateToJobTaskScheduling();
                }

                if (!e.Target.OriginalString.Equals("JobBook") && !e.Target.OriginalString.StartsWith("JobBook/Blogs"))
                {
                    ReloadHourTabForExpenditure();
                }

                if(e.Target.OriginalString.Equals("JobBook") && IsLoadedBefore == 0)
                {
                    IsLoadedBefore = 1;
                }
                #endregion New version
                
            }

            //get &jumpToTab=
            //query value start from 1 not 0
            if (jumpToTab > 0)
            {
                // JumpToTab=3 selects index 2.
                JobManagementTabCtrl.SelectedIndex = jumpToTab - 1;
            }
        }

        /// <summary>
        /// Splits on "&amp;" and drops empty pairs, then splits each pair on "=". Example:
        /// "a=1&amp;&amp;b=2" gives {a:1, b:2}, and "a=1=2" keeps "1". A pair without "=" throws
        /// IndexOutOfRangeException, and a repeated key throws ArgumentException from Add.
        /// </summary>
        private Dictionary<string,string> ParseQueryString(string queryString)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            var kvPair = queryString.Split(new string[] { "&" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var s in kvPair)
            {
                var kv = s.Split(new char[] { '=' });
                result.Add(kv[0], kv[1]);
            }
            return result;
        }

        /// <summary>
        /// Searches the job of the first loaded invoice; a failed load or an empty result changes
        /// nothing.
        /// </summary>
        private void LoadJobForConsolidate_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadOperation<JobInvoice> ret = sender as LoadOperation<JobInvoice>;

                if (ret.Entities.FirstOrDefault() != null)
                {
                    SearchJob(ret.Entities.FirstOrDefault().JobID);
                }
            }
        }

        /// <summary>
        /// Selects a sub-tab of the invoice tab by index.
        /// </summary>
        public void NavigateToInvoiceTab(int tab)
        {
            JobInvoice.subTabInvoice.SelectedIndex = tab;
        }

        private void NavigateToJobTaskScheduling()
        {
            // TryParse leaves 0 for a null or non-numeric PlanID or TaskID.
            int planId, taskId;

            Int32.TryParse(PlanID, out planId);
            Int32.TryParse(TaskID, out taskId);
        }

        /// <summary>
        /// Load hours tab for expenditure because when reload page, reset expenditure tab selected item to the first Tab but hours tab selection stil same.
        /// </summary>
        private void ReloadHourTabForExpenditure()
        {
            // Walks from the selected main tab to its inner tab control and the view of that
            // control's selected sub-tab.
            TabItem selectedItem = JobManagementTabCtrl.SelectedItem as TabItem;
            if (selectedItem != null)
            {
                TabControl control = selectedItem.FindVisualChildrenByType<TabControl>() as TabControl;

                if (control != null)
                {
                    TabItem item = control.SelectedItem as TabItem;
                    if (item != null)
                    {
                        BaseUserControlView hourTabView = item.FindVisualChildrenByType<BaseUserControlView>();
                    }
                }                
            }
        }
        #region Jump to job search

        /// <summary>
        /// TextBox SearchJob
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (Environment.OSVersion.Platform == PlatformID.MacOSX)
                {
                    e.Handled = true;
                }
                var tb = sender as TextBox;
                SearchJob(tb.Text);
                tb.Text = string.Empty;
            }
            else if (e.Key == Key.Tab)
            {
                var tb = sender as TextBox;
                SearchJob(tb.Text);
                tb.Text = string.Empty;
            }
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.Background = new SolidColorBrush(Colors.White);
        }

        /// <summary>
        /// Leaving the box also searches. After Tab the text has already been cleared, so this
        /// search gets "" and does nothing.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.Background = new SolidColorBrush(Colors.White);

            SearchJob(txt.Text);
            txt.Text = string.Empty;
        }

        private void SearchSidebar_Click(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.ShowHideJobSearch();
        }

        #endregion Jump to job search

        #region Open Entries helper methods

        /// <summary>
        /// Same-job calls are skipped by the jobIdTemp check, so focusing the tab again does not
        /// reload the entries.
        /// </summary>
        private void tbiExpenditure_GotFocus(object sender, RoutedEventArgs e)
        {
            // When Open Entries tab is opening, user can sure visiblity of the tab is true.
            setCounterAndLoadOpenEntriesInExpenditures(CurrentJob.JobID);
        }
        
        /// <summary>
        /// Loads only when the job differs from the last one loaded. jobIdTemp is set in the
        /// completion handler, so two quick calls for a new job both load. The badge shows the
        /// exact count below 100 with a right margin of 20, "99+" from 100 up with a margin of 25,
        /// and is hidden with no margin when there are no entries. Example: 42 shows "42", 150
        /// shows "99+".
        /// </summary>
        private void setCounterAndLoadOpenEntriesInExpenditures(int jobId)
        {
            if (jobId != jobIdTemp)
            {
                JobExpenditureDomainContext.JobGetOpenEntriesResults.Clear();
                
                JobExpenditureDomainContext.Load(JobExpenditureDomainContext.JobGetOpenEntriesSPQuery(jobId)).Completed += (s2, e2) =>
                {
                    jobIdTemp = jobId;

                    OpenEntriesTab.OpenEntriesDataGrid.ItemsSource = JobExpenditureDomainContext.JobGetOpenEntriesResults;

                    if(JobExpenditureDomainContext.JobGetOpenEntriesResults.Any())
                    {
                        if(JobExpenditureDomainContext.JobGetOpenEntriesResults.Count < 100)
                        {
                            openEntriesTextBlock.Margin = new Thickness(0, 0, 20, 0);
                            OpenEntriesCount_Border.Visibility = Visibility.Visible;
                            OpenEntriesCount_TextBlock.Text = (JobExpenditureDomainContext.JobGetOpenEntriesResults.Count).ToString();
                        }
                        else
                        {
                            // increase margin right because it's cover by border if text is 99+
                            openEntriesTextBlock.Margin = new Thickness(0, 0, 25, 0);
                            OpenEntriesCount_Border.Visibility = Visibility.Visible;
                            OpenEntriesCount_TextBlock.Text = "99+";
                        }
                    }
                    else
                    {
                        // small margin if border is not visible
                        openEntriesTextBlock.Margin = new Thickness(0);
                        OpenEntriesCount_Border.Visibility = Visibility.Collapsed;
                    }
                };

                // The intercompany tab is re-checked against the setting only while it is visible;
                // once collapsed here it stays collapsed in this method.
                if (tbiInterCompanyIC.Visibility == Visibility.Visible)
                {
                    tbiInterCompanyIC.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting("wbeEnableInterCompanyAccounting") == "1" ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        #endregion Open Entries helper methods

        /// <summary>
        /// Kept so a second click while the window is open does nothing.
        /// </summary>
        WorkBook.Client.Views.Status.AddTimeEntryMessageBox newTimeEntryWindow;
        /// <summary>
        /// Runs a server check for the current job first and opens the window only if the check
        /// reports no error. The task is filled in only when the scheduling tab, its task view and
        /// a task row are all selected. When a confirmed entry is saved while the hours tab is
        /// active, its grid is reloaded.
        /// </summary>
        public void AddTimeEntryBtn_Click(object sender, RoutedEventArgs e)
        {
            if (newTimeEntryWindow != null && newTimeEntryWindow.IsOpen == true)
                return;
            
            var job = Instance.CurrentJob;
            if (job.JobID != 0)
            {
                statusDomainContext.TimeRegAddJobCheckSP(job.JobID).Completed += (s2, e2) =>
                {
                    if (!RIAHelper.CheckError(s2 as OperationBase))
                    {                               
                        newTimeEntryWindow = new AddTimeEntryMessageBox();
                        newTimeEntryWindow.CustomerId = this.CustId;
                        newTimeEntryWindow.JobId = job.JobID;
                        newTimeEntryWindow.JobIdAndJobName = job.JobID.ToString() + " - " + job.JobNavn;
                        newTimeEntryWindow.JobName = job.JobNavn;

                        if (schedulingTab != null)
                        {
                            if (schedulingTab.schedulingTaskView != null)
                            {
                                var presenter = JobManagementTabCtrl.SelectedItem as TabItem;
                                if (presenter != null)
                                {
                                    if (((ContentControl)presenter).Content == schedulingTab) // is selected scheduling
                                    {
                                        if (((ContentControl)schedulingTab.SchedulingTabControl.SelectedItem).Content == schedulingTab.schedulingTaskView) // is selected task scheduling
                                        {
                                            if (schedulingTab.schedulingTaskView.taskGrid.SelectedItem != null) // is selected task
                                            {
                                                var st = schedulingTab.schedulingTaskView.taskGrid.SelectedItem as Task;
                                                if (st != null)
                                                {
                                                    newTimeEntryWindow.TaskId = st.TaskId;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            
                        }

                        newTimeEntryWindow.Closed += (s3, e3) =>
                        {
                            if (hoursTab.IsActive) //reload hour tab for update new reg hour
                            {
                                if (newTimeEntryWindow.DialogResult == true)
                                {
                                    hoursTab.LoadGridDataRemote();
                                }
                            }
                        };
                        newTimeEntryWindow.Show();
                    }                                    
                };
            }          
        }

        /// <summary>
        /// Passes the current user and job, with no task id, to TaskHelper. JobTimerRunning changes
        /// only when TaskHelper raises the start or stop events subscribed in the constructor.
        /// </summary>
        private void StartStopTimer_Click(object sender, RoutedEventArgs e)
        {
            TaskHelper.StartStopTimer(MainPage.Instance.CurrentAccount.UserID, null, Instance.CurrentJob.JobID);
        }
    }
}

namespace WorkBook.Client.Views.JobList
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook.Client.Common;
    using WorkBook.Client.Controls;
    // using WorkBook.Client.Dialogs; (namespace held by no part)
    using WorkBook.Client.Helper;
    using WorkBook.Client.Views.JobList.EntityModel;
    using WorkBook.Client.Views.Status;
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Server.Services.JobBook.JobList;
    using WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup;
    using WorkBook.UI.Infrastructure.View;

    public partial class JobList : BaseUserControlView
    {
        public static readonly DependencyProperty JobIdProperty = DependencyProperty.Register("JobId", typeof(int), typeof(JobList), null);

        private const string StatusTab = "status";
        private UserAccountType userAccountType;
        private GeneralSetupDomainContext domainContext = new GeneralSetupDomainContext();

        public JobList()
        {
            NewLoadDataMethod = true;
            this.InitializeComponent();
            this.UserAccountType = EntityModel.UserAccountType.Default;
            this.FilterParameter = new WorkBook.Server.Services.JobBook.JobList.JobFilterParameter();
            this.DomainContext = new JobListDomainContext();
            this.DomainContext.PropertyChanged += new PropertyChangedEventHandler(this.DomainContext_PropertyChanged);
            this.LoadComboBoxItemsSource();
         }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The panel is busy while the domain context is loading or submitting. This tracks
            // only this panel's JobListDomainContext, not the setup context used for the credit
            // check.
            this.IsBusy = this.DomainContext.IsLoading || this.DomainContext.IsSubmitting;
        }

        public int JobId
        {
            get { return (int)GetValue(JobIdProperty); }
            set { this.SetJobId(JobIdProperty, value); }
        }

        public int CustId { get; set; }

        public DateTime JobCloseDate { get; set; }

        public string JobName { get; set; }

        public int JobStatusID { get; set; }


        public event ChangeJobHandler CurrentJobChanged;

        public event ChangeCurrentViewHandler CurrentViewChanged;

        public event ChangeJobHandler NewJobAdded;

        public event ChangeJobHandler JobTitleChanged
        {
            add
            {
                this.AddJobTitleEvent(value);
            }

            remove
            {
                this.RemoveJobTitleEvent(value);
            }
        }

        /// <summary>
        /// Current JobView
        /// </summary>
        public JobView CurrentJobView{get; set;}

        /// <summary>
        /// Job filter
        /// </summary>
        public JobFilterParameter FilterParameter { get; set; }

        /// <summary>
        /// User account permission
        /// </summary>
        public UserAccountType UserAccountType
        {
            get
            {
                return this.userAccountType;
            }

            set
            {
                // Assigning the account type also updates button visibility and the current view's
                // permission. The field is set before CheckUserAccount runs because that method
                // reads it.
                this.userAccountType = value;
                this.CheckUserAccount();
            }
        }

        /// <summary>
        /// Get the Job List domain context
        /// </summary>
        public JobListDomainContext DomainContext { get; set; }

        /// <summary>
        /// Get a Job View for a specific ViewType
        /// </summary>
        /// <param name="viewType">A view type</param>
        /// <returns>A Job View</returns>
        private JobViewControl GetJobView(JobViewType viewType)
        {
            // Any view type without a case below, including Standard itself, resolves to
            // viewStandard. So this method never returns null.
            JobViewControl selectView = this.viewStandard;

            switch (viewType)
            {
                case JobViewType.JobList_With_CompletionRate:
                    selectView = this.viewJobListWithCompletionRate;
                    break;
                case JobViewType.StatusReportEditing:
                    selectView = this.viewStatusReportEditing;
                    break;
                case JobViewType.ExpenditureOverview:
                    selectView = this.viewExpenditureOverView;
                    break;
                case JobViewType.PriceEstimate_Overview:
                    selectView = this.viewPriceEstimateOverview;
                    break;
                case JobViewType.PriceEstimate_ToApproval:
                    selectView = this.viewPriceEstimateToApproval;
                    break;
                case JobViewType.SchedulingOverview:
                    selectView = this.viewSchedulingOverview;
                    break;
                case JobViewType.OpenInvoices:
                    selectView = this.viewOpenInvoices;
                    break;
                case JobViewType.InvoicesForApproval:
                    selectView = this.viewInvoicesForApproval;
                    break;
                case JobViewType.Jobs_With_ExceededCloseDate:
                    selectView = this.viewJobsWithExceededCloseDate;
                    // Both this view and viewJobsWithStatusForInvoicingWithNoInvoices are Standard
                    // controls declared in the markup. Setting JobViewType here is what makes each
                    // one differ from viewStandard, and it happens on every lookup.
                    this.viewJobsWithExceededCloseDate.JobViewType = JobViewType.Jobs_With_ExceededCloseDate;
                    break;
                case JobViewType.Jobs_With_StatusForInvoicing_WithoutInvoices:
                    selectView = this.viewJobsWithStatusForInvoicingWithNoInvoices;
                    this.viewJobsWithStatusForInvoicingWithNoInvoices.JobViewType = JobViewType.Jobs_With_StatusForInvoicing_WithoutInvoices;
                    break;
            }

            return selectView;
        }

        /// <summary>
        /// Change current job view
        /// </summary>
        private void ChangeCurrentView()
        {
            // Every hosted view is collapsed first so that only the selected one is visible. A new
            // view added to the markup has to be collapsed here too, or it stays on screen under
            // the others.
            this.viewExpenditureOverView.Visibility = Visibility.Collapsed;
            this.viewInvoicesForApproval.Visibility = Visibility.Collapsed;
            this.viewJobListWithCompletionRate.Visibility = Visibility.Collapsed;
            this.viewOpenInvoices.Visibility = Visibility.Collapsed;
            this.viewPriceEstimateOverview.Visibility = Visibility.Collapsed;
            this.viewPriceEstimateToApproval.Visibility = Visibility.Collapsed;
            this.viewSchedulingOverview.Visibility = Visibility.Collapsed;
            this.viewStandard.Visibility = Visibility.Collapsed;
            this.viewStatusReportEditing.Visibility = Visibility.Collapsed;
            this.viewJobsWithExceededCloseDate.Visibility = Visibility.Collapsed;
            this.viewJobsWithStatusForInvoicingWithNoInvoices.Visibility = Visibility.Collapsed;

            // The view-changed event is raised only when a view is selected.
            if (this.CurrentJobView != null)
            {
                this.CurrentJobView.CurrentView.Visibility = Visibility.Visible;
                this.OnCurrentViewChanged(this.CurrentJobView.CurrentJobViewType);
            }
        }

        /// <summary>
        /// Add on Job Title Changed event
        /// </summary>
        /// <param name="handler">The event handler</param>
        private void AddJobTitleEvent(ChangeJobHandler handler)
        {
            // Only these five views forward title changes. A handler added here must be removed
            // from the same five views in RemoveJobTitleEvent.
            JobViewControl view = this.GetJobView(JobViewType.Standard);
            view.JobTitleChanged += handler;
            view = this.GetJobView(JobViewType.StatusReportEditing);
            view.JobTitleChanged += handler;
            view = this.GetJobView(JobViewType.Jobs_With_StatusForInvoicing_WithoutInvoices);
            view.JobTitleChanged += handler;
            view = this.GetJobView(JobViewType.Jobs_With_ExceededCloseDate);
            view.JobTitleChanged += handler;
            view = this.GetJobView(JobViewType.JobList_With_CompletionRate);
            view.JobTitleChanged += handler;
        }

        /// <summary>
        /// Remove on Job Title Changed event
        /// </summary>
        /// <param name="handler">The event handler</param>
        private void RemoveJobTitleEvent(ChangeJobHandler handler)
        {
            // This must mirror AddJobTitleEvent view for view, so that a handler does not stay
            // attached to any view.
            JobViewControl view = this.GetJobView(JobViewType.Standard);
            view.JobTitleChanged -= handler;
            view = this.GetJobView(JobViewType.StatusReportEditing);
            view.JobTitleChanged -= handler;
            view = this.GetJobView(JobViewType.Jobs_With_StatusForInvoicing_WithoutInvoices);
            view.JobTitleChanged -= handler;
            view = this.GetJobView(JobViewType.Jobs_With_ExceededCloseDate);
            view.JobTitleChanged -= handler;
            view = this.GetJobView(JobViewType.JobList_With_CompletionRate);
            view.JobTitleChanged -= handler;
        }

        /// <summary>
        /// Start the new job workflow
        /// </summary>
        public void AddNewJob()
        {
            NewJobForm newJobForm = new NewJobForm();
            int maxLength = 32;
            string strjobFolderNameFieldLink = EnumMessageBasicSettingHelper.GetBasicSetting(52);
            int parsedLength;
            // The folder name length stays at 32 unless the setting parses as an integer. For
            // example, a setting of "40" allows 40 characters.
            if (int.TryParse(strjobFolderNameFieldLink, out parsedLength))
            {
                maxLength = parsedLength;
            }

            newJobForm.CustomerId = this.CustId;

            //check if a customer group has been selected
            if (this.FilterParameter.JobGroup != 0)
            {
                newJobForm.CustomerGroupNum = this.FilterParameter.CustomerNum;
            }

            newJobForm.txtJobFolderName.MaxLength = maxLength;

            newJobForm.CreateJobCompleted += new CreateJobHandler(this.OnCreateJobCompleted);
            newJobForm.Show();
        }

        /// <summary>
        /// Launch the new job form after the user click on the JobCreate button
        /// </summary>
        /// <param name="sender">Source object</param>
        /// <param name="e">Event arguments</param>
        private void OnJobCreateClick(object sender, RoutedEventArgs e)
        {
            this.AddNewJob();
        }

        /// <summary>
        /// Triggered when a new job has been created
        /// </summary>
        /// <param name="sender">Source object</param>
        /// <param name="e">Event arguments</param>
        private void OnCreateJobCompleted(object sender, NewJobEventArgs e)
        {
            if (e.IsSuccess)
            {                
                // Assigning JobId also moves the current view to the new job through SetJobId.
                this.JobId = e.JobId;

                //Reset job filter if new job was created with hidden datastatus 
                if (!this.FilterParameter.JobStatus.Contains(e.JobStatus))
                {
                    // The filter is replaced by a six-slot status array holding only the new job's
                    // status in the first slot, so a job created with a status outside the current
                    // filter still appears in the reloaded list. The other five slots get -1.
                    this.FilterParameter.JobStatus = new int[] { -1, -1, -1, -1, -1, -1 };
                    this.FilterParameter.JobStatus[0] = e.JobStatus;
                    
                }


                // The job and its customer are loaded in one batch so that OnLoadNewJobCompleted
                // gets both results together.
                BatchLoader loader = new BatchLoader(DomainContext);
                loader.Add(DomainContext.GetJobQuery(JobId));
                loader.Add(DomainContext.GetCustFromJobIdQuery(JobId));
                loader.Execute(this.OnLoadNewJobCompleted);               
            }
        }

        /// <summary>
        /// Triggered when Job and Cust entities are loaded after adding a new Job
        /// </summary>
        /// <param name="sender">Source object</param>
        /// <param name="e">Event arguments</param>
        private void OnLoadNewJobCompleted(object sender, EventArgs e)
        {
            // The operations come back in the order they were added to the batch loader: index 0
            // is the job query and index 1 is the customer query. Nothing happens unless there was
            // no error and the job query returned at least one entity.
            if (!RIAHelper.CheckError(sender as OperationBase) && ((LoadOperation)((BatchLoaderCompletedEventArgs)e).Operations[0]).Entities.Count() > 0)
            {
                Job job = (Job)((LoadOperation)((BatchLoaderCompletedEventArgs)e).Operations[0]).Entities.FirstOrDefault();
                // The customer id is read from the second query. It does not come from the job
                // entity.
                int CustId = ((Cust)((LoadOperation)((BatchLoaderCompletedEventArgs)e).Operations[1]).Entities.FirstOrDefault()).CustId;

                this.OnAddNewJobCompleted(job.JobID, job.JobNavn, job.JobStatusID, job.AfslutningsDato, CustId);
            }
        }

        /// <summary>
        /// Indicate if a specific JobId is contained by the current jobCollection
        /// </summary>
        /// <param name="strJobID">A specific Job Id</param>
        /// <returns>true if the parameter JobId is contained by the job collection, false otherwise</returns>
        public bool Exist(string strJobID)
        {
            int jobId = 0;
            
            bool exist = false;
            try
            {
                // A non-numeric id returns false without any lookup.
                if (int.TryParse(strJobID, out jobId))
                {

                    var result = this.CurrentJobView.CurrentView.GetJob(jobId);

                    exist = result == null ? false : true;
                }
            }
            catch (ArgumentException ex)
            {
                // An ArgumentException from the lookup is rethrown as a plain Exception that
                // carries only the message.
                throw new Exception(ex.Message);
            }

            return exist;
        }

        /// <summary>
        /// Move to The next or previous Job
        /// </summary>
        /// <param name="nextRecord">true : Indicate to move to the next job false to move to the previous Job</param>
        public void MoveCurrentToNext(bool nextRecord)
        {
            if (nextRecord)
            {
                this.CurrentJobView.CurrentView.BindingList.View.MoveCurrentToNext();
            }
            else
            {
                this.CurrentJobView.CurrentView.BindingList.View.MoveCurrentToPrevious();
            }
        }

        /// <summary>
        /// Select a specific JobId in the collection and move the selected record to the job ID
        /// </summary>
        /// <param name="jobId">A specific Job Id</param>
        /// <returns>true if the parameter JobId is contained by the job collection and the select was successfull, false otherwise</returns>
        public bool MoveToJob(int jobId)
        {
            bool exist = this.Exist(jobId.ToString());

            if (exist)
            {
                // Exist has already confirmed the job, so this finds it. Otherwise SingleOrDefault
                // would yield 0.
                var job = this.GetJobs().SingleOrDefault(Id => Id == jobId);
                this.JobId = job;
            }
            return exist;
        }

        /// <summary>
        /// Get the current list of Job Ids
        /// </summary>
        /// <returns>A list of Job Id</returns>
        public IList<int> GetJobs()
        {
            // When there is no current view or no collection, an empty list is returned instead of
            // null.
            if (this.CurrentJobView != null && this.CurrentJobView.CurrentView != null && this.CurrentJobView.CurrentView.JobCollection != null)
            {
                return (from j in this.CurrentJobView.CurrentView.JobCollection select j).ToList();
            }

            return new List<int>();
        }

        /// <summary>
        /// Load the view type onto the combobox
        /// </summary>
        protected void LoadComboBoxItemsSource()
        {
            //// show the message for the combobox from messages.config.
            var enumDescr = EnumMessageBasicSettingHelper.GetEnumDescr(261);

            IList<JobView> jobViews = new List<JobView>();

            foreach (var item in enumDescr)
            {
                JobView fileNoter = new JobView(item.EnumVal, item.EnumDescr1);
                // Favorite_Jobs and Invoice_Overview are never offered in the combo box.
                if (fileNoter.CurrentJobViewType != JobViewType.Favorite_Jobs && fileNoter.CurrentJobViewType != JobViewType.Invoice_Overview)
                {
                    jobViews.Add(fileNoter);
                }

                // CurrentView is assigned and handlers are hooked even for view types left out of
                // the combo box. Those types fall back to viewStandard in GetJobView.
                fileNoter.CurrentView = this.GetJobView(fileNoter.CurrentJobViewType);

                if (fileNoter.CurrentView != null)
                {
                    // Before each load, a view pulls this panel's shared FilterParameter. Because
                    // of this, a filter change made here, such as the reset after creating a job,
                    // reaches whichever view loads next.
                    fileNoter.CurrentView.LoadingData += this.UpdateJobFilterParameter;
                    fileNoter.CurrentView.JobChanged += this.OnCurrentViewJobChanged;
                }
            }

            this.cmbList.ItemsSource = jobViews;
            // The starting view is the completion-rate view. It is null if the setting list has no
            // entry of that type, and ChangeCurrentView then leaves every view collapsed.
            this.CurrentJobView = jobViews.SingleOrDefault(jobFilter => jobFilter.CurrentJobViewType == JobViewType.JobList_With_CompletionRate);
        }

        /// <summary>
        /// Base view method to be overriden to load basic view data
        /// </summary>
        /// <param name="e">Arguments for the load data</param>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }

        /// <summary>
        /// Check if the user can edit the content
        /// </summary>
        private void CheckUserAccount()
        {
            // Only CanEdit shows the create and copy buttons. Every other account type hides them.
            bool canEdit = this.UserAccountType == EntityModel.UserAccountType.CanEdit;
            this.JobCreateBtn.SetVisibility(canEdit);
            this.CopyCurrentJobBtn.SetVisibility(canEdit);

            // Only the view selected at this moment gets the account type. Views selected later
            // are not updated by this call.
            if (this.CurrentJobView != null && this.CurrentJobView.CurrentView != null)
            {
                this.CurrentJobView.CurrentView.UserAccountType = this.UserAccountType;
            }
        }

        /// <summary>
        /// Set the job Id dependency
        /// </summary>
        /// <param name="dependencyObject">A specific dependency object</param>
        /// <param name="value">The new job Id - through a dependency value</param>
        protected void SetJobId(DependencyProperty dependencyObject, int value)
        {
            this.SetValue(dependencyObject, value);
            // The value is pushed into the current view only when it differs. This avoids
            // re-triggering the view's own job selection with the id it already holds.
            if (this.CurrentJobView!=null && this.CurrentJobView.CurrentView.CurrentJobId != value)
            {
                this.CurrentJobView.CurrentView.CurrentJobId = value;
            }
        }

        /// <summary>
        /// Current view job changed. Used to launch current job changed and new job added event
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Argument</param>
        private void OnCurrentViewJobChanged(object sender, JobEventArgs e)
        {
            this.OnCurrentJobChanged(e.JobId, e.JobName, e.CloseDate, e.CustId, e.JobStatus);
        }

        /// <summary>
        /// Current job changed in the sub view
        /// </summary>
        /// <param name="jobId">The new job id</param>
        /// <param name="jobName">The new job Name</param>
        /// <param name="closeDate">The new closed date</param>
        /// <param name="custId">The new customer id</param>
        private void OnCurrentJobChanged(int jobId, string jobName, DateTime closeDate, int custId, int jobStatus)
        {
            this.JobName = jobName;
            this.JobCloseDate = closeDate;
            this.CustId = custId;
            // The fields are updated before the event is raised, so handlers that read JobId,
            // JobName, CustId and the other fields see the new job.
            this.JobId = jobId;
            this.JobStatusID = jobStatus;

            JobEventArgs jobEvent = new JobEventArgs
            {
                CustId = custId,
                JobStatus = jobStatus,
                JobName = jobName,
                JobId = jobId,
                CloseDate = closeDate
            };

            if (this.CurrentJobChanged != null)
            {
                this.CurrentJobChanged(this, jobEvent);
            }
        }

        /// <summary>
        /// Current job has been changed
        /// </summary>
        /// <param name="viewType">New Job view type</param>
        private void OnCurrentViewChanged(JobViewType viewType)
        {
            if (this.CurrentViewChanged != null)
            {
                this.CurrentViewChanged(this, viewType);
            }
        }

        /// <summary>
        /// A new job has been added. Used to lauch the job added event
        /// </summary>
        /// <param name="jobId">new job id</param>
        /// <param name="jobName">new job title</param>
        /// <param name="jobStatus">new Job status</param>
        /// <param name="closeDate">new Job Close date</param>
        /// <param name="custId">new cust id</param>
        private void OnAddNewJobCompleted(int jobId, string jobName, int jobStatus, DateTime closeDate, int custId)
        {
            this.JobName = jobName;
            this.JobCloseDate = closeDate;
            this.CustId = custId;
            // Setting JobId here also pushes the id into the current view before NewJobAdded is
            // raised.
            this.JobId = jobId;
            this.JobStatusID = jobStatus;


            if (this.NewJobAdded != null)
            {
                this.NewJobAdded(this, new JobEventArgs
                {
                    CloseDate = closeDate,
                    CustId = custId,
                    JobId = jobId,
                    JobName = jobName,
                    JobStatus = jobStatus
                });
            }
        }

        /// <summary>
        /// Update the job View filter parameter
        /// </summary>
        /// <param name="sender">Source object</param>
        private void UpdateJobFilterParameter(object sender)
        {
            JobViewControl view = sender as JobViewControl;
            if (view != null)
            {
                // The same filter object is shared by reference. It is not copied, so every view
                // sees changes made to it.
                view.FilterParameter = this.FilterParameter;
            }
        }

       
        private void CmbList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ChangeCurrentView();
            // After switching views, the newly shown view reloads its data with the current
            // filter.
            JobRefreshListButton(null, null);
        }

        //// Method to copy the Job
        private void CopyCurrentJob_Click(object sender, RoutedEventArgs e)
        {
            // The credit check runs only when a customer is known. With CustId 0 the button does
            // nothing.
            if (this.CustId > 0)
            {
                this.domainContext.GetCustCheckCreditMax(WebContext.Current.User.UserID, this.CustId).Completed += GetCustCheckCreditMax_Completed;
            }

        }

        /// <summary>
        /// Load anew Job based on a specific JobId
        /// </summary>
        /// <param name="jobId">A specific JobId</param>
        public void LoadJob(int jobId)
        {
            BatchLoader loader = new BatchLoader(this.DomainContext);
            loader.Add(this.DomainContext.GetJobQuery(jobId));
            loader.Add(this.DomainContext.GetCustFromJobIdQuery(jobId));
            loader.Execute(this.OnLoadCurrentJobCompleted);
        }       
        
        /// <summary>
        /// Triggered when Job and Cust entities are loaded
        /// </summary>
        /// <param name="sender">Source object</param>
        /// <param name="e">Event arguments</param>
        private void OnLoadCurrentJobCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // When the job query returns nothing, the user is told that the job was not found
                // and no change event is raised.
                if (((LoadOperation)((BatchLoaderCompletedEventArgs)e).Operations[0]).Entities.Count() > 0)
                {
                    Job job = (Job)((LoadOperation)((BatchLoaderCompletedEventArgs)e).Operations[0]).Entities.FirstOrDefault();
                    int CustId = ((Cust)((LoadOperation)((BatchLoaderCompletedEventArgs)e).Operations[1]).Entities.FirstOrDefault()).CustId;

                    this.OnCurrentJobChanged(job.JobID, job.JobNavn, job.AfslutningsDato, CustId, job.JobStatusID);
                }
                else
                {
                    // Get message for: Job not found.
                    string strMessageText = EnumMessageBasicSettingHelper.GetMessage(60934);

                    WorkBookMessageInputBox.Show(strMessageText);
                }
            }
        }

        /// <summary>
        /// after insert job, copy selected job.
        /// </summary>
        /// <param name="sender">Source operation</param>
        /// <param name="e">Event arguments</param>
        private void GetCustCheckCreditMax_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                int msgIndex = ((InvokeOperation<int>)sender).Value;

                // A result of 0 means the credit check raised no objection and the copy dialog
                // opens. Any other value is a message id that is shown to the user instead.
                if (msgIndex == 0)
                {
                    // create job copy object
                    JobAddCopy jobCopy = new JobAddCopy(this.JobId, this.JobName);
                    jobCopy.Show();
                    // A copy finishes through the same handler as a new job, so the filter reset
                    // and the reload apply to copies as well.
                    jobCopy.CopyJobCompleted += new CreateJobHandler(this.OnCreateJobCompleted);
                }
                else
                {
                    string msg = EnumMessageBasicSettingHelper.GetMessage(msgIndex);
                    WorkBookMessageInputBox input = new WorkBookMessageInputBox("Workbook", msg, MessageBoxButtons.OK, MessageBoxType.Information);
                    input.Show();
                }

            }
        }

        /// <summary>
        /// Reload job view data
        /// </summary>
        /// <param name="sender">Source view</param>
        /// <param name="e">Event arguments</param>
        public void JobRefreshListButton(object sender, RoutedEventArgs e)
        {
            // This reloads only the view that is currently selected.
            this.CurrentJobView.CurrentView.LoadData();
        }
    }
}

/*
 * Drives the job property sidebar. On load it copies the current job from JobBook into
 * CurrentJobId and CurrentJob, and the CurrentJob notification passes the job to each settings tab
 * and its ID to the custom codes control. Edits to the job are submitted through the sidebar's
 * property domain context. A failed submit rejects pending changes in both that context and the
 * job list context, with IsRejectChanges holding back the resubmit the rejection would trigger. A
 * DebitFlg change schedules a forced reload after the submit. For job-specific loads the selected
 * tab reloads at once and every tab's view is flagged dirty.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.Topbar.JobProperty;
// using WorkBook.UI.Controls.Navigation; (namespace held by no part)
// using WorkBook.UI.Infrastructure.Control; (namespace held by no part)
// using WorkBook.UI.Infrastructure.Navigation; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Views;
using System.ComponentModel;
using WorkBook.UI.Controls.Sidebars;
// using WorkBook.UI.Infrastructure.Utilities; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using Job = WorkBook.Server.Services.JobBook.JobList.Job;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class JobPropertySidebar
    {
        public delegate void JobNameChangedHandler(string jobname);

        #region inner fields

        private bool reloadAfterSubmit;

        #endregion

      
        /// <summary>
        /// The context is assigned from outside, and each assignment subscribes
        /// domainContext_PropertyChanged. Its property changes therefore also re-evaluate IsBusy,
        /// although that flag reads the sidebar's own property context.
        /// </summary>
        private JobListDomainContext jobListdomainContext;
        public JobListDomainContext JobListdomainContext
        {
            get { return jobListdomainContext; }
            set
            {
                jobListdomainContext = value;
                JobListdomainContext.PropertyChanged += domainContext_PropertyChanged;
            }
        }

        #region properties

        private int? _currentJobId;
        /// <summary>
        /// Gets or sets the current job id.
        /// </summary>
        /// <value>The current job id.</value>
        public int? CurrentJobId
        {
            get { return _currentJobId; }
            set
            {
                if (_currentJobId != value)
                {
                    _currentJobId = value;
                    NotifyPropertyChanged("CurrentJobId");
                }
            }
        }
        private Job _currentJob;
        /// <summary>
        /// Gets or sets the current job.
        /// </summary>
        public Job CurrentJob
        {
            get { return _currentJob; }
            set
            {
                _currentJob = value;
                NotifyPropertyChanged("CurrentJob");
                // The retainer checkbox can be toggled only while the job's status ID is below 4.
                if (value.JobStatusID < 4)
                    financialSettingsTab.retainerCheckbox.IsEnabled = true;
                else
                    financialSettingsTab.retainerCheckbox.IsEnabled = false;
                jobPropertySidebarHeader.Title = WorkBook.SharedResources.Language.Strings.IDS_JOB + " " + value.JobID + " - " + value.JobNavn;                
                // Removing the handler before adding it keeps a single handler when the same job
                // is assigned again. There is no equality check, so every assignment raises
                // CurrentJob.
                CurrentJob.PropertyChanged -= Jobs_PropertyChanged;
                CurrentJob.PropertyChanged += Jobs_PropertyChanged;
            }
        }

        #endregion

        private JobPropertyDomainContext domainContext = new JobPropertyDomainContext();

        public JobPropertySidebar()
        {
            InitializeComponent();
            Header = jobPropertySidebarHeader;
            NewLoadDataMethod = true;
            AutoLoadData = false;
            HasCloseButton = true;
            // Both tabs share the sidebar's property context, so their pending edits count toward
            // HasChanges and are sent with the submit in Jobs_PropertyChanged.
            financialSettingsTab.DomainContext = domainContext;
            basicSettingsTab.DomainContext = domainContext;
            PropertyChanged += JobPropertySidebar_PropertyChanged;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            // The Intercompany tab is shown only when more than one company is active.
            IntercompanyTab.Visibility = MainPage.Instance.Companies.Where(x => x.IsActive).Count() > 1 ? Visibility.Visible : Visibility.Collapsed;
        }

       
        /// <summary>
        /// Ignores properties that RIAHelper.IsEntityProperty flags and any notification raised
        /// while IsRejectChanges is set. IsRejectChanges is cleared at the end of every call, so it
        /// holds back only the next notification after a rejection.
        /// </summary>
        private void Jobs_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!RIAHelper.IsEntityProperty(e.PropertyName) && !IsRejectChanges)
            {
                switch (e.PropertyName)
                {
                    case "DebitFlg":
                        reloadAfterSubmit = true;
                        break;
                }
                // Submits only when the context holds changes. A DebitFlg change also asks for a
                // reload once the submit completes.
                if (domainContext.HasChanges)
                    domainContext.SubmitChanges (JobsSubmit_Completed, null);
            }
            IsRejectChanges = false;
        }

        public bool IsRejectChanges { get; set; }
        /// <summary>
        /// Returns true for null or any date strictly after 1 January 1800, so 1800-01-01 itself
        /// returns false.
        /// </summary>
        private bool CheckDate(DateTime? date)
        {
            if (date == null)
                return true;
            if (((DateTime)date) > new DateTime(1800, 1, 1))
                return true;
            return false;
        }

        private void JobsSubmit_Completed(SubmitOperation so)
        {
            // IsRejectChanges is set before RejectChanges, so the job notification that the
            // rejection raises is not submitted again.
            if (RIAHelper.CheckError(so))
            {
                IsRejectChanges = true;
                domainContext.RejectChanges();
                JobListdomainContext.RejectChanges();
            }
            // The reload runs whether or not the submit failed. Clearing the flag first makes one
            // DebitFlg change cause exactly one forced reload.
            if (reloadAfterSubmit)
            {
                reloadAfterSubmit = false;
                OnLoadData(LoadDataOperationArgs.ForceReloadData);
            }

        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void JobPropertySidebar_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // CurrentJobId is only stored here, and its value reaches customCodes when CurrentJob
            // changes.
            if (e.PropertyName == "CurrentJobId")
            {
                return;
            }
            if (e.PropertyName == "CurrentJob")
            {
                financialSettingsTab.CurrentJob = CurrentJob;
                dimensionsTab.CurrentJob = CurrentJob;
                interCompanySettingsTab.CurrentJob = CurrentJob;
                basicSettingsTab.CurrentJob = CurrentJob;
                customCodes.JobId = CurrentJobId;
            }
        }

        /// <summary>
        /// ReloadData is not one of the job-specific arguments, so this refreshes CurrentJob but
        /// neither reloads nor dirties the tabs.
        /// </summary>
        public override void ReLoadData()
        {
            OnLoadData(LoadDataOperationArgs.ReloadData);
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // A closed sidebar only records that it needs loading and does not copy the current
            // job.
            if (!IsOpened)
            {
                IsDirty = true;
                return;
            }
            // The ID is set before the job so that the CurrentJob notification hands the new ID to
            // customCodes.
            CurrentJobId = JobBook.Instance.CurrentJob.JobID;
            CurrentJob = JobBook.Instance.CurrentJob;

            if (IsActive)
            {
                if ((e == LoadDataOperationArgs.LoadDataForJob) || (e == LoadDataOperationArgs.ReloadDataForJob))
                {
                    if (JobSideBarTabControl.SelectedItem != null && JobSideBarTabControl.SelectedItem is TabItem)
                    {
                        // Only the selected tab's view reloads immediately.
                        var activeUserControl = (JobSideBarTabControl.SelectedItem as TabItem).FindVisualChildrenByType<Infrastructure.View.BaseUserControlView>();
                        if (activeUserControl != null)
                            activeUserControl.LoadData(LoadDataOperationArgs.ReloadData);                        
                       
                        // Tab content may be wrapped in a ScrollViewer, so one level is unwrapped
                        // before the view is flagged dirty. The selected tab's view is flagged as
                        // well.
                        foreach (TabItem page in this.JobSideBarTabControl.Items.Where(x => x is TabItem))
                        {
                            if (page.Content is ScrollViewer) /* vertical scrollbar */
                            {
                                if ((page.Content as ScrollViewer).Content is Infrastructure.View.BaseUserControlView)
                                    ((page.Content as ScrollViewer).Content as Infrastructure.View.BaseUserControlView).IsDirty = true;
                                else 
                                    if ((page.Content as ScrollViewer).Content is Infrastructure.View.BasePageView)
                                        ((page.Content as ScrollViewer).Content as Infrastructure.View.BasePageView).IsDirty = true;
                            }
                            else
                            {
                                if (page.Content is Infrastructure.View.BaseUserControlView)
                                    (page.Content as Infrastructure.View.BaseUserControlView).IsDirty = true;
                                else
                                    if (page.Content is Infrastructure.View.BasePageView)
                                        (page.Content as Infrastructure.View.BasePageView).IsDirty = true;
                            }                            
                        }
                    }
                }

            }
        }
    }

}

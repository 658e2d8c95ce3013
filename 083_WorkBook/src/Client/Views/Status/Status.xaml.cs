/*
 * A status view that keeps one busy flag in step with two data contexts and loads its options tab
 * only when a job is current. The constructor routes both contexts' property-change events to one
 * handler, which recomputes IsBusy from their loading and submitting flags. OnLoadData, an
 * override of the base view's hook, checks the job book's current job before asking the tab to
 * load.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Client.ViewModels.JobBook.JobList; (namespace held by no part)
// using WorkBook.Client.ViewModels.JobBook.Status; (namespace held by no part)
// using WorkBook.Infrastructure.View; (namespace held by no part)
// using WorkBook.Server.Model.JobBook.Status; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.JobBook.Status;
using WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup;
using Job = WorkBook.Server.Services.JobBook.JobList.Job;

namespace WorkBook.Client.Views.Status
{
    public partial class Status : BaseUserControlView
    {
        public System.EventHandler AddNewJob { get; set; }
        private WorkBook.Server.Services.JobBook.JobBookDomainContext domainService = new WorkBook.Server.Services.JobBook.JobBookDomainContext();
        public int CustId { get; set; }
        public string JobName { get; set; }
        public int? CopyJobId { get; set; }
        /// <summary>
        /// This context gets no property-change handler, so its loading or submitting never affects
        /// IsBusy.
        /// </summary>
        WorkBook.Server.Services.JobBook.Status.StatusDomainContext domainContext = new WorkBook.Server.Services.JobBook.Status.StatusDomainContext();
        private GeneralSetupDomainContext generalSetupdomainContext = new GeneralSetupDomainContext();
        private Job _currentJob = new Job();


        public Job CurrentJob
        {
            get { return _currentJob; }
            // The setter does not compare values, so assigning the same job still raises the
            // CurrentJob notification.
            set
            {
                _currentJob = value;
                NotifyPropertyChanged("CurrentJob");
            }
        }

        public Status()
        {
            InitializeComponent();
            // Both subscriptions share one handler, so each change on either context triggers the
            // same recomputation.
            this.domainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DomainService_PropertyChanged);
            this.generalSetupdomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DomainService_PropertyChanged);

            var varUserAccType = MainPage.Instance.CurrentAccount.UserAcountType;
        }

        protected override void OnLoadData(bool isReload)
        {
            // When the job book's current job has an ID of 0, the tab is not loaded; isReload is
            // not consulted, so a reload follows the same rule.
            if (JobBook.Instance.CurrentJob.JobID != 0)
                staticAndBasicOptTab.LoadData();

        }
        private void DomainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy is true if any of the four flags is set. For example, a submit on the general
            // setup context while domainService is idle still shows busy, and the flag clears only
            // when all four are false.
            this.IsBusy = domainService.IsLoading || domainService.IsSubmitting
                || this.generalSetupdomainContext.IsLoading || this.generalSetupdomainContext.IsSubmitting;

        }
    }
}

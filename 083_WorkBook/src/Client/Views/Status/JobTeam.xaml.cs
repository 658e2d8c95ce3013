/*
 * Shows the team of one job in a grid: OnLoadData queries the JobTeam domain context by
 * CurrentJobID, and when the load completes without error the returned Job_Team entities become
 * the grid's items. The control's IsBusy flag follows the context's loading and submitting state
 * through its PropertyChanged event. Nothing is loaded while CurrentJobID is null.
 */
namespace WorkBook.Client.Views.Status {
    using System;
    using System.Windows;
    using System.Windows.Markup;
    using System.Windows.Controls;
    using Infrastructure.View.UriMapper;
    using WorkBook.Client.Controls.Menu;
    // using WorkBook.Client.Controls.Views; (namespace held by no part)
    using WorkBook.Client.Helper;
    // using WorkBook.Infrastructure.Service.WorkflowService; (namespace held by no part)
    using WorkBook.Server.Services.JobBook.JobTeam;
    // using WorkBook.UI.Infrastructure.MessageBox; (namespace held by no part)
    using WorkBook.UI.Infrastructure.View;

    public class JobTeam : Infrastructure.View.BaseUserControlView {

        internal System.Windows.Controls.Grid LayoutRoot;

        internal System.Windows.Controls.DataGrid JobTeam_Grid;

        private bool _contentLoaded;

        /// <summary>
        /// One context per control; it serves the team query and drives IsBusy.
        /// </summary>
        JobTeamDomainContext domainContext = new JobTeamDomainContext();
        
        public JobTeam() {
            InitializeComponent();


            this.domainContext.PropertyChanged += DomainService_PropertyChanged;

            }

        public int? CurrentJobID { get; set; }

        void OnGetTeamByJobIdCompleted(object sender, EventArgs e) {
            // The grid is filled only when CheckError returns false for the finished operation;
            // otherwise its items stay as they were.
            if (!RIAHelper.CheckError(
                sender as System.ServiceModel.DomainServices.Client.OperationBase, string.Empty, string.Empty, false) 
            ){
              JobTeam_Grid.ItemsSource = ((System.ServiceModel.DomainServices.Client.LoadOperation<WorkBook.Server.Services.JobBook.JobTeam.Job_Team>)(sender)).Entities;
            }
        }

        void DomainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload) {
            // isReload is not consulted; each call with a job id starts a new query.
            if (this.CurrentJobID != null) {

                System.ServiceModel.DomainServices.Client.OperationBase results = 
                this.domainContext.Load(this.domainContext.GetTeamByJobIdQuery(this.CurrentJobID.Value));

                results.Completed += OnGetTeamByJobIdCompleted;

            }
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/JobBook/Status/JobTeam.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.JobTeam_Grid = ((System.Windows.Controls.DataGrid)(this.FindName("JobTeam_Grid")));
        }

    }
}

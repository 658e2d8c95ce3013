/*
 * Lists jobs that can be added to a pipeline and adds the selected one. The constructor binds the
 * grid to the domain context's job results and asks the server for the pipeline's resource type.
 * The prospect and customer radio buttons are shown only when that type is Customer. It then loads
 * the job list. Clicking a radio button toggles listAllJobs, whose setter reloads the list only
 * when the value changes. OK adds the selected job, raises RefreshPipelineEvent and closes with
 * true, but only if the server call succeeds.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class AddJobPipelineChildWindow : Controls.CustomChildWindow.WBChildWindow
    {
        private PipelineManagementDomainContext domainContext;
        int pipelineId;

        #region Property

        /// <summary>
        /// Starts as false, so the first load and the prospect button both use the narrower list.
        /// </summary>
        bool _listAllJobs = false;
        bool listAllJobs
        {
            get { return _listAllJobs; }
            set
            {
                // Clicking the radio button that is already chosen causes no reload.
                if (_listAllJobs != value)
                {
                    _listAllJobs = value;
                    LoadData();
                }
            }
        }

        #endregion

        public event EventHandler RefreshPipelineEvent;

        public AddJobPipelineChildWindow(int pipelineId)
        {
            this.pipelineId = pipelineId;

            InitializeComponent();
            domainContext = new PipelineManagementDomainContext();
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            JobDataGrid.ItemsSource = domainContext.GetJobForPipelineUsageResults;

            domainContext.GetPipelineResourceType(pipelineId).Completed += (s, e) =>
                {
                    InvokeOperation op = s as InvokeOperation;

                    // The untyped InvokeOperation result is checked to be an int before the cast,
                    // so an error or another result type leaves the buttons hidden.
                    if(op!=null && !op.HasError && op.Value is int && (int)op.Value == (int)ResourceType.Customer)
                    {
                        rbCust.Visibility = System.Windows.Visibility.Visible;
                        rbProspect.Visibility = System.Windows.Visibility.Visible;
                    }
                };

            LoadData();
        }

        #region Helper

        private void LoadData()
        {
            // Refresh replaces the grid's results with the list for the current listAllJobs value.
            domainContext.Refresh(domainContext.GetListJobForPipelineQuery(pipelineId, listAllJobs));
        }

        #endregion

        #region RiaContext events

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsEnabled = (!domainContext.IsLoading && !domainContext.IsSubmitting);

        }

        #endregion

        #region Buttons

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With no selected job nothing happens and the window stays open.
            if (JobDataGrid.SelectedItem != null)
            {
                domainContext.AddJobToPipeline(pipelineId, (JobDataGrid.SelectedItem as GetJobForPipelineUsageResult).JobId)
                .Completed += (s, e2) =>
                {
                    InvokeOperation op = s as InvokeOperation;
                    if (op == null || op.HasError)
                        return;

                    if (RefreshPipelineEvent != null)
                        RefreshPipelineEvent(this.pipelineId, e);

                    DialogResult = true;
                };
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #endregion

        private void rb_Click(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb == null) return;

            // Radio buttons with any other name leave the list unchanged.
            switch (rb.Name)
            {
                case "rbProspect":
                    listAllJobs = false;
                    break;
                case "rbCust":
                    listAllJobs = true;
                    break;
            }
        }
    }
}

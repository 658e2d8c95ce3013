/*
 * Lists jobs with invoices awaiting approval in a grid fed by the shared DomainContext, and keeps
 * the selected job in step with the page. OnFilterData clears the entity set and starts an
 * asynchronous query. OnLoadDataCompleted then reselects the job in CurrentJobId, or falls back to
 * the first row, and records the loaded JobIds in JobCollection. Selecting a row stores its JobId
 * in CurrentJobId and passes its details to OnCurrentJobChanged.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Linq;
// using WorkbookClient.Web.Data; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.JobList
{
    public partial class InvoicesForApproval : JobViewControl
    {
        public InvoicesForApproval()
        {
            InitializeComponent();

            // The grid reads the view over the entity set, so clearing or loading the set updates
            // the grid without resetting ItemsSource.
            BindingList.Source = this.DomainContext.JobViewInvoiceForApprovals; 
            gridInvoicesForApproval.ItemsSource = BindingList.View; 
        }
       
        public override void OnFilterData(JobFilterParameter conditions)
        {
            // A filter without a positive customer number, or one applied while busy, is ignored
            // and the current rows stay.
            if (conditions.CustomerNum > 0 && !IsBusy)
            {
                // Clearing first keeps rows from the previous filter out of the new result.
                this.DomainContext.JobViewInvoiceForApprovals.Clear();
                var column = gridInvoicesForApproval["clCustomer"];

                if (column != null)
                {
                    // The customer column shows only for JobGroupId below 2, so a JobGroupId of 2
                    // hides it.
                    column.Visibility = conditions.JobGroupId < 2 ? Visibility.Visible : Visibility.Collapsed;
                }

                this.DomainContext.Load(this.DomainContext.GetJobViewInvoiceForApprovalQuery(conditions.JobStatus,
                    conditions.JobGroup, conditions.CustomerNum, conditions.CompanyId, conditions.StartDate,
                    conditions.EndDate, conditions.JobResponsible, conditions.JobName), OnLoadDataCompleted, null);
            }
        }

        public override object GetJob(int jobId)
        {
            // Returns null when no loaded row has the JobId, and throws if two rows share it.
            return this.DomainContext.JobViewInvoiceForApprovals.SingleOrDefault(job => job.JobId == jobId);
        }

        private void OnLoadDataCompleted(object sender)
        {
            var loadOperation = sender as OperationBase; 
            // On error this returns early, so the selection and print button state stay as they
            // were.
            if (RIAHelper.CheckError(loadOperation))
                return;

            if (this.DomainContext.JobViewInvoiceForApprovals.Count > 0)
            {
                var obj = this.DomainContext.JobViewInvoiceForApprovals.SingleOrDefault(jobViewInvoiceForApproval => jobViewInvoiceForApproval.JobId == CurrentJobId);
                if (obj == null)
                {
                    // Setting the index raises SelectionChanged, which makes the first row's job
                    // current.
                    gridInvoicesForApproval.SelectedIndex = 0;
                }
                else
                {
                    gridInvoicesForApproval.SelectedItem = obj;
                }

                if (gridInvoicesForApproval.SelectedItem != null)
                {
                    gridInvoicesForApproval.ScrollIntoView(gridInvoicesForApproval.SelectedItem, gridInvoicesForApproval.Columns[0]);
                    // The query is deferred, so it yields the entity set's contents at the time it
                    // is enumerated.
                    JobCollection = (from job in this.DomainContext.JobViewInvoiceForApprovals select job.JobId);
                }
            }
            // Runs after every load, so an empty result disables printing.
            MainPage.Instance.PrintButtonEnabled(this.DomainContext.JobViewInvoiceForApprovals.Count > 0);
        }

        private void gridInvoicesForApproval_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JobViewInvoiceForApproval selectedJob = gridInvoicesForApproval.SelectedItem as JobViewInvoiceForApproval;
            // After Clear the selection is null and CurrentJobId keeps its old value, which lets
            // the next load reselect that job.
            if (selectedJob != null)
            {
                CurrentJobId = selectedJob.JobId;
                this.OnCurrentJobChanged(selectedJob.JobId, selectedJob.JobName, selectedJob.CloseDate, selectedJob.CustId, selectedJob.JobStatusId);
            }
        }
    }
}

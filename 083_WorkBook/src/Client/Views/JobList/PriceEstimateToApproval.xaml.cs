/*
 * Shows jobs awaiting price-estimate approval in a grid tied to the domain context's
 * JobViewPriceApprovals set. OnFilterData clears that set and starts an asynchronous load. When
 * the load finishes, OnLoadDataCompleted restores the selection, publishes the loaded job IDs and
 * sets the main page's print button. Selecting a row records CurrentJobId and raises
 * OnCurrentJobChanged, and the next load uses that ID to reselect the same job.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.JobBook.JobList; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobList;
using System.Windows.Media.Animation;
// using WorkBook.Client.Helper.ViewComponent; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Client.Helper.Print; (namespace held by no part)

namespace WorkBook.Client.Views.JobList
{
    public partial class PriceEstimateToApproval : JobViewControl
    {
        public PriceEstimateToApproval()
        {
            InitializeComponent();

            // The grid shows the view of BindingList, whose source is the same entity set that
            // OnFilterData clears and reloads.
            this.BindingList.Source = this.DomainContext.JobViewPriceApprovals;
            this.gridPriceEstimateToApproval.ItemsSource = this.BindingList.View;
        }

        public override void OnFilterData(JobFilterParameter conditions)
        {
            // Nothing loads while a load is already running or when the customer number is not
            // above zero, so in those cases the grid keeps its previous rows.
            if (conditions.CustomerNum > 0 && !this.IsBusy)
            {
                // Clearing first drops the old rows, so the set holds only the rows of this query.
                this.DomainContext.JobViewPriceApprovals.Clear();

                var column = this.gridPriceEstimateToApproval["clCustomer"];
                // The customer column is shown for JobGroupId 0 or 1 and collapsed for 2 and
                // above; a missing column is skipped.
                if (column != null)
                    column.Visibility = conditions.JobGroupId < 2 ? Visibility.Visible : Visibility.Collapsed;

                // The finished load operation is passed to the callback as its object argument,
                // which the callback casts back to OperationBase.
                Action<LoadOperation<JobViewPriceApproval>> onLoadCompleted = this.OnLoadDataCompleted;
                var query = DomainContext.GetJobViewPriceApprovalQuery(
                    conditions.JobStatus,
                    conditions.JobGroup,
                    conditions.CustomerNum,
                    conditions.CompanyId,
                    conditions.StartDate,
                    conditions.EndDate,
                    conditions.JobResponsible,
                    conditions.JobName
                    );
                // No user state is passed; the result is handled later in OnLoadDataCompleted.
                this.DomainContext.Load(query, onLoadCompleted, null);
            }
        }
        public override object GetJob(int jobId)
        {
            // Returns null when no loaded row has this ID; SingleOrDefault throws if two rows
            // share it.
            return this.DomainContext.JobViewPriceApprovals.SingleOrDefault(job => job.JobId == jobId);
        }
        /// <summary>
        /// Runs when the load ends. It returns early if RIAHelper reports an error, and only
        /// disables printing when the result is empty.
        /// </summary>
        private void OnLoadDataCompleted(object sender)
        {
            OperationBase operation;
            operation = sender as OperationBase;
            // On error the print button keeps its previous state, because the return skips the
            // last step.
            if (RIAHelper.CheckError(operation, "", "", false))
                return;

            if (this.DomainContext.JobViewPriceApprovals.Count > 0)
            {
                var currentRow = this.DomainContext.JobViewPriceApprovals.SingleOrDefault(jobViewPriceApproval => jobViewPriceApproval.JobId == this.CurrentJobId);
                // If the previously current job is not in the new result, for example after a
                // filter that excludes it, the first row is selected instead.
                if (currentRow == null)
                    this.gridPriceEstimateToApproval.SelectedIndex = 0;
                else
                    this.gridPriceEstimateToApproval.SelectedItem = currentRow;
                if (this.gridPriceEstimateToApproval.SelectedItem != null)
                {
                    this.gridPriceEstimateToApproval.ScrollIntoView(this.gridPriceEstimateToApproval.SelectedItem, this.gridPriceEstimateToApproval.Columns[0]);
                    // JobCollection is set to the IDs of the loaded rows.
                    this.JobCollection = this.DomainContext.JobViewPriceApprovals.Select(job => job.JobId);
                }
            }
            // Runs after every load, so an empty result disables printing.
            MainPage.Instance.PrintButtonEnabled(this.DomainContext.JobViewPriceApprovals.Count > 0);
        }

        private void gridPriceEstimateToApproval_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedItem = this.gridPriceEstimateToApproval.SelectedItem as JobViewPriceApproval;
            // The cast yields null when the selection is cleared, such as when the set is cleared;
            // CurrentJobId is then kept.
            if (selectedItem != null)
            {
                this.CurrentJobId = selectedItem.JobId;
                this.OnCurrentJobChanged(selectedItem.JobId, selectedItem.JobName, selectedItem.CloseDate, selectedItem.CustId, selectedItem.JobStatusId);
            }
        }
    }
}

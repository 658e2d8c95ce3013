/*
 * Shows the price-estimate job list for the current filter and reports the selected job to the
 * shared job-view logic. OnFilterData clears the context's JobViewPrices and loads them again from
 * the server; the grid is bound through BindingList to that same collection, so rows appear as the
 * load fills it. When the load completes, the previously selected job is reselected or the first
 * row chosen, the job id list for printing is set, and the print button is enabled only if rows
 * exist.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.JobList
{
    public partial class PriceEstimateOverview : JobViewControl
    {
        public PriceEstimateOverview()
        {
            InitializeComponent();

            BindingList.Source = DomainContext.JobViewPrices;
            gridPriceEstimateOverview.ItemsSource = BindingList.View;
        }

        public override void OnFilterData(JobFilterParameter conditions)
        {
            // Nothing happens unless a customer number above zero is given and no operation is
            // busy; only then are the old rows cleared before the new query.
            if (conditions.CustomerNum > 0 && IsBusy == false)
            {
                DomainContext.JobViewPrices.Clear();

                var custColumn = gridPriceEstimateOverview["clCustomer"];
                // The customer column shows only for job groups whose id is below Internal.
                if (custColumn != null)
                    custColumn.Visibility = (conditions.JobGroupId < (int)eJobGroup.Internal) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                    
                LoadOperation<JobViewPrice> lo
                  = DomainContext.Load(DomainContext.GetJobViewPriceQuery
                                                              (conditions.JobStatus
                                                               , conditions.JobGroup
                                                               , conditions.CustomerNum
                                                               , conditions.CompanyId
                                                               , conditions.StartDate
                                                               , conditions.EndDate
                                                               , conditions.JobResponsible
                                                               , conditions.JobName),
                                                 OnLoadDataCompleted, null);
            }
        }

        public override object GetJob(int jobId)
        {
            // Returns null when the job is not among the loaded rows.
            return DomainContext.JobViewPrices.SingleOrDefault(job => job.JobId == jobId);
        }

        private void OnLoadDataCompleted(object sender)
        {
            LoadOperation<JobViewPrice> lo = sender as LoadOperation<JobViewPrice>;
            if (RIAHelper.CheckError(lo, "", "", false) == false)
            {
                if (DomainContext.JobViewPrices.Count > 0)
                {
                    // Assumes JobId is unique in the result, since SingleOrDefault throws on
                    // duplicates. CurrentJobId still names the last selected job because the null
                    // selection after Clear is ignored in SelectionChanged.
                    var selectedJob = DomainContext.JobViewPrices.SingleOrDefault(jobViewPrice => jobViewPrice.JobId == CurrentJobId);

                    if (selectedJob == null)
                    {
                        //if selectedJob is null, set index to default value 0 .
                        gridPriceEstimateOverview.SelectedIndex = 0;
                    }
                    else
                    {
                        gridPriceEstimateOverview.SelectedItem = selectedJob;
                    }

                    if (gridPriceEstimateOverview.SelectedItem != null)
                    {
                        // JobCollection receives a deferred LINQ query over the live collection,
                        // so it yields the ids present when it is enumerated, not those present
                        // now.
                        gridPriceEstimateOverview.ScrollIntoView(gridPriceEstimateOverview.SelectedItem, gridPriceEstimateOverview.Columns[0]);
                        //Set job collection for finance report print function
                        JobCollection = DomainContext.JobViewPrices.Select(job => job.JobId);
                    }
                }
                // Runs after every load, so an empty result disables printing.
                MainPage.Instance.PrintButtonEnabled(DomainContext.JobViewPrices.Count > 0);
            }
        }

        private void gridPriceEstimateOverview_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var job = gridPriceEstimateOverview.SelectedItem as JobViewPrice;
            if (job != null)
            {
                CurrentJobId = job.JobId;
                OnCurrentJobChanged(job.JobId, job.JobName, job.CloseDate, job.CustId, job.JobStatusId);
            }
        }
    }
}

/*
 * Shows job economy rows in a grid for the chosen filter conditions and keeps the selection on the
 * current job across reloads. The constructor binds the grid, through BindingList, to the same
 * JobViewEconomies entity set that loads fill. OnFilterData empties that set and starts an
 * asynchronous load. OnLoadDataCompleted then restores or resets the selection, stores the loaded
 * job ids and sets the print button. Each selection change reports the selected job through
 * OnCurrentJobChanged.
 */
using System.Linq;
using System.Windows.Controls;

using WorkBook.Server.Services.JobBook.JobList;

using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.JobList
{
    public partial class ExpenditureOverview : JobViewControl
    {
        #region For JobGrid Control

        public ExpenditureOverview()
        {
            InitializeComponent();
            BindingList.Source = this.DomainContext.JobViewEconomies;
            this.gridExpenditureOverview.ItemsSource = this.BindingList.View;
        }

        #endregion For JobGrid Control

        public override void OnFilterData(JobFilterParameter conditions)
        {
            // With no positive CustomerNum, or while a load is busy, the call does nothing and the
            // grid keeps its current rows.
            if (conditions.CustomerNum > 0 && !this.IsBusy)
            {
                // Clearing first stops rows from an earlier filter from staying beside the new
                // results.
                this.DomainContext.JobViewEconomies.Clear();

                // if JobGroupId is customer (2) do not show column customer
                DataGridColumn customerColumn = this.gridExpenditureOverview["clCustomer"];
                if (customerColumn != null)
                {
                    customerColumn.Visibility = conditions.JobGroupId < 2 ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                }
                // The load runs asynchronously, and OnLoadDataCompleted receives the finished
                // operation.
                this.DomainContext.Load(this.DomainContext.GetJobViewEconomyQuery(conditions.JobStatus, conditions.JobGroup, conditions.CustomerNum, conditions.CompanyId, conditions.StartDate, conditions.EndDate, conditions.JobResponsible, conditions.JobName), OnLoadDataCompleted, null);
            }
        }

        public override object GetJob(int jobId)
        {
            // Returns null when no loaded row has this id, and throws if two rows share it.
            return DomainContext.JobViewEconomies.SingleOrDefault(job => job.JobId == jobId);
        }

        private void OnLoadDataCompleted(object sender)
        {
            OperationBase lo = sender as OperationBase;

            // On error the selection, JobCollection and print button stay as they were.
            if (!RIAHelper.CheckError(lo))
            {
                if (this.DomainContext.JobViewEconomies.Count > 0)
                {
                    object obj = DomainContext.JobViewEconomies.SingleOrDefault(jobViewEconomy => jobViewEconomy.JobId == CurrentJobId);
                    if (obj == null)
                    {
                        // For example, if CurrentJobId is 7 and job 7 is not in the new result,
                        // the first row is selected, which raises SelectionChanged and makes that
                        // row's job current.
                        this.gridExpenditureOverview.SelectedIndex = 0;
                    }
                    else
                    {
                        this.gridExpenditureOverview.SelectedItem = obj;
                    }
                    if (this.gridExpenditureOverview.SelectedItem != null)
                    {    
                        this.gridExpenditureOverview.ScrollIntoView(this.gridExpenditureOverview.SelectedItem, this.gridExpenditureOverview.Columns[0]);
                        this.JobCollection = this.DomainContext.JobViewEconomies.Select(job => job.JobId);
                    }

                }
               
                // Printing is enabled only when the load returned rows.
                MainPage.Instance.PrintButtonEnabled(this.DomainContext.JobViewEconomies.Count > 0);
            }
        }

        private void gridExpenditureOverview_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JobViewEconomy jobView = this.gridExpenditureOverview.SelectedItem as JobViewEconomy;
            // SelectedItem is null when the selection is cleared, and the current job then stays
            // unchanged.
            if (jobView != null)
            {
                CurrentJobId = jobView.JobId;
                OnCurrentJobChanged(jobView.JobId, jobView.JobName, jobView.CloseDate, jobView.CustId, jobView.JobStatusId);
            }
        }
    }
}

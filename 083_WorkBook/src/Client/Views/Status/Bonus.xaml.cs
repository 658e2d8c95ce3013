/*
 * Shows bonus data for the current job. On each load, when a job with a non-zero id is current,
 * three entity sets of the view's own StatusDomainContext are cleared and refilled by one batch of
 * queries. Two grids are bound straight to those sets, so they refresh as the entities arrive.
 * Once the batch completes, the first summation row is exposed through Sumation for binding.
 * IsBusy follows the context's loading and submitting state throughout.
 */
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
// using WorkBook.Client.Datasources; (namespace held by no part)
// using WorkBook.Client.Views.Status.JobChange; (namespace held by no part)
// using WorkBook.Server.Domain.Common; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Services.Format; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.JobBook.Status;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.ViewModel; (namespace held by no part)
using WorkBook.Client.Helper;
using System.Windows.Controls.DataVisualization.Charting;
// using WorkBook.Server.Services.Calender; (namespace held by no part)

namespace WorkBook.Client.Views.Status
{
    public partial class Bonus : BaseUserControlView
    {

        /// <summary>
        /// Both grids are bound to this instance's entity sets in the constructor, so replacing the
        /// context would leave them showing the old sets.
        /// </summary>
        private StatusDomainContext domainContext = new StatusDomainContext();

        private BonusSumation sumation;

        public BonusSumation Sumation
        {
            get { return sumation; }
            // The change notification lets XAML bindings see a new summation, since the control is
            // its own DataContext.
            set { sumation = value; NotifyPropertyChanged("Sumation"); }
        }

        public Bonus()
        {
            this.NewLoadDataMethod = true;

            this.InitializeComponent();

            // Subscribed before any load, so IsBusy reflects every query and submit on this
            // context.
            domainContext.PropertyChanged += OnDomainServicePropertyChanged;

            bonusTypeACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(517).OrderBy(e => e.EnumVal);
            // The same enum group feeds the external, material and hour boxes, each with its own
            // ordered sequence.
            externalACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(518).OrderBy(e => e.EnumVal);
            materialACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(518).OrderBy(e => e.EnumVal);
            hourACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(518).OrderBy(e => e.EnumVal);
            viewACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(525).OrderBy(e => e.EnumVal);

            DistributionOverviewGrid.ItemsSource = domainContext.DistributeOverviews;
            BonusDistributeGrid.ItemsSource = domainContext.JobBonus;

            // The default view is the first description GetEnumDescr returns, set after
            // ItemsSource is assigned.
            viewACB.SelectedItem = EnumMessageBasicSettingHelper.GetEnumDescr(525).FirstOrDefault();

            // Bindings in the XAML resolve against this control, which is how Sumation reaches the
            // view.
            this.DataContext = this;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // With no current job, or a job id of 0, nothing loads and the grids keep whatever
            // they already held.
            if((JobBook.Instance.CurrentJob != null) &&(JobBook.Instance.CurrentJob.JobID != 0))
            {
            BatchLoader batch = new BatchLoader(domainContext);

            // Clearing first keeps entities from a previously shown job out of the bound grids and
            // out of the summation pick.
            domainContext.DistributeOverviews.Clear();
            domainContext.JobBonus.Clear();
            domainContext.BonusSumations.Clear();

            batch.Add<DistributeOverview>(domainContext.GetDistributeOverviewBonusQuery(JobBook.Instance.CurrentJob.JobID));
            batch.Add<JobBonus>(domainContext.GetBonusDistributeQuery(JobBook.Instance.CurrentJob.JobID));
            batch.Add<BonusSumation>(domainContext.GetSumationQuery(JobBook.Instance.CurrentJob.JobID));

            // The three queries run as one batch, and the callback fires once after all of them.
            batch.Execute(OnBatchLoaderExecuteCompleted);
        }
        }

        private void OnBatchLoaderExecuteCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            // If the query returns nothing, Sumation goes to null rather than keeping its earlier
            // value.
            if (domainContext.BonusSumations.Count > 0)
            {
                // Only the first summation row is shown; any further rows are ignored.
                Sumation = domainContext.BonusSumations.First();
            }
            else
            {
                Sumation = null;
            }
        }

        private void OnDomainServicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

    }
}

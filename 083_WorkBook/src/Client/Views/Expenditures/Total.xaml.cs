/*
 * Shows expenditure totals for one job: a main grid of per-line totals, three footer grids of
 * summed values and, optionally, the currency of the job's company. OnLoadData resets the grids,
 * clears cached entities and queues the queries in one BatchLoader. OnBatchLoaderDone binds the
 * results. The footer column widths follow the main grid on every layout pass, and the busy flag
 * tracks the domain context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook;
// using WorkBook.Server.Utils; (namespace held by no part)

namespace WorkBook.Client.Views.Expenditures
{
    public partial class Total : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// One domain context serves every load for this view. Its entity sets hold the current
        /// job's rows, and its loading state drives IsBusy.
        /// </summary>
        JobExpenditureDomainContext jobExpenditureService = new JobExpenditureDomainContext();

        public Total()
        {
            InitializeComponent();
            totalDatagrid.LayoutUpdated += OnTotalDatagridLayoutUpdated;
            // Any property change on the context, such as IsLoading switching, recomputes the busy
            // flag.
            jobExpenditureService.PropertyChanged += JobExpenditureService_PropertyChanged;

            // The currency panel binds to this control, which is why CurrentCurrency raises a
            // change notification.
            CurrencyInformationStackPanel.DataContext = this;
        }

        /// <summary>
        /// When no job is set, OnLoadData only empties the grids and queries nothing.
        /// </summary>
        public int? CurrentJobID { get; set; }

        private CompanyCurrency currentCurrency;
        public CompanyCurrency CurrentCurrency
        {
            get { return currentCurrency; }
            set
            {
                this.currentCurrency = value;
                this.NotifyPropertyChanged("CurrentCurrency");
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            //Lösche Daten
            StatictisAdjustmentGrid.CancelEdit();
            totalDatagrid.CancelEdit();
            StatictisBAGrid.CancelEdit();
            StatictisTotalGrid.CancelEdit();

            // Edits are cancelled before the sources are detached, so no pending row edit is left
            // against items that are about to disappear.
            StatictisAdjustmentGrid.ItemsSource = null;
            totalDatagrid.ItemsSource = null;
            StatictisTotalGrid.ItemsSource = null;
            StatictisBAGrid.ItemsSource = null;

            if (CurrentJobID != null)
            {
                // The context's entity sets persist between loads, and clearing them keeps rows of
                // a previously shown job out of the new results.
                jobExpenditureService.ShortJobExpTotals.Clear();
                jobExpenditureService.JobExpTotalSums.Clear();

                var batchLoader = new BatchLoader(jobExpenditureService);

                if (this.Page.VisibleCurrency)
                {
                    // The company lookup is queued first so that OnBatchLoaderDone can find its
                    // result at Operations[0].
                    batchLoader.Add(jobExpenditureService.GetCompanyIDByJobID(CurrentJobID.Value));
                    CurrencyInformationStackPanel.Visibility = Visibility.Visible;
                }
                else
                {
                    CurrencyInformationStackPanel.Visibility = Visibility.Collapsed;
                }

                batchLoader.Add(jobExpenditureService.GetShortJobExpTotalsByJobIdQuery(CurrentJobID.Value));
                batchLoader.Add(jobExpenditureService.GetJobExpTotalSumsByJobIdQuery(CurrentJobID.Value));
                batchLoader.Execute(OnBatchLoaderDone);
            }
        }

        void OnTotalDatagridLayoutUpdated(object sender, EventArgs e)
        {
            UpdateLayoutgridFooter();
        }

        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (jobExpenditureService.JobExpTotalSums.Count < 0)
            {
                List<JobExpTotalSum> EmptyDataSumJobExpTotalSums = new List<JobExpTotalSum>();
                EmptyDataSumJobExpTotalSums.Add(new JobExpTotalSum());
                StatictisTotalGrid.ItemsSource = EmptyDataSumJobExpTotalSums;
                StatictisBAGrid.ItemsSource = EmptyDataSumJobExpTotalSums;
                StatictisAdjustmentGrid.ItemsSource = EmptyDataSumJobExpTotalSums;
            }

            // Rows are sorted by LineTxt for display, while all three footer grids share the same
            // summed collection.
            totalDatagrid.ItemsSource = jobExpenditureService.ShortJobExpTotals.OrderBy(o => o.LineTxt);
            StatictisTotalGrid.ItemsSource = jobExpenditureService.JobExpTotalSums;
            StatictisBAGrid.ItemsSource = jobExpenditureService.JobExpTotalSums;
            StatictisAdjustmentGrid.ItemsSource = jobExpenditureService.JobExpTotalSums;

            // Operations[0] is the company lookup only when VisibleCurrency queued it; otherwise
            // it is a query and this step is skipped. SingleOrDefault gives null when no currency
            // matches the company ID and throws if several do.
            if (e.Operations[0] is InvokeOperation<int?>)
            {
                int? compID = (e.Operations[0] as InvokeOperation<int?>).Value;
                this.CurrentCurrency = ((App)App.Current).ListCompanyCurrency.Where(item => item.CompID == compID).SingleOrDefault();
            }
        }

        /// <summary>
        /// Aligns the footers with the main grid. Both statistic grids copy each column's actual
        /// width. The adjustment grid's first column spans all main columns except the last, and
        /// its second column matches that last one. With widths 100, 80 and 60, the adjustment
        /// columns become 180 and 60.
        /// </summary>
        void UpdateLayoutgridFooter()
        {
            double totalRestWidth = 0;
            for (int i = 0; i < totalDatagrid.Columns.Count; i++)
            {
                // Indexing by the main grid's column count expects both footer grids to have at
                // least that many columns.
                StatictisTotalGrid.Columns[i].Width = new DataGridLength(totalDatagrid.Columns[i].ActualWidth);
                StatictisBAGrid.Columns[i].Width = new DataGridLength(totalDatagrid.Columns[i].ActualWidth);
                if (i < totalDatagrid.Columns.Count - 1)
                    totalRestWidth = totalRestWidth + totalDatagrid.Columns[i].ActualWidth;
            }
            var adjDataGridWidth = new DataGridLength(totalRestWidth);
            StatictisAdjustmentGrid.Columns[0].Width = adjDataGridWidth;
            StatictisAdjustmentGrid.Columns[1].Width = new DataGridLength(totalDatagrid.Columns[totalDatagrid.Columns.Count - 1].ActualWidth);
        }

        void JobExpenditureService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The view is busy while either a load or a submit is pending.
            this.IsBusy = jobExpenditureService.IsLoading || jobExpenditureService.IsSubmitting;
        }
    }
}

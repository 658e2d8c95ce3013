using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Common.Utilities;
// using MimeFen.Silverlight.Core; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.DashBoard;
namespace WorkBook.Client.Views.Home.Widgets
{
    public partial class TimeStatistic : FloatableWindow
    {
        #region private members

        private DashBoardDomainContext dashboardService = new DashBoardDomainContext();
        private BatchLoader loader;

        #endregion
        #region ctor

        public TimeStatistic()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(OnTimeStatisticLoaded);
        }
        #endregion
        public override void SaveSetting()
        {
        }

        /// <summary>
        /// The two queries run as one batch, and OnBatchLoaderDone expects the distributions query
        /// at index 0, so the order of the Add calls matters.
        /// </summary>
        public void LoadData()
        {
            loader = new BatchLoader(dashboardService); //create a new BatchLoader instance, pass in our domaincontext or repositoryservice
            // Clearing first keeps entities from an earlier call from being reused or shown again.
            dashboardService.DashBoardTimeRegDistributions.Clear(); //best practice to clear the EntitySets first, because LoadOperation will reuse entities in the EntitySets if they are already in there, and only make additional calls for those entities not yet in the EntitySets
            dashboardService.Employees.Clear();
            //loader.Add adds the preparedLoadOperation to the queue in the BatchLoader
            loader.Add(dashboardService.GetDashBoardTimeRegDistributionsQuery(MainPage.Instance.CurrentAccount.UserID, null, false)); // not only the week (the query's onlyWeek, as the time statistic passes it)
            loader.Add(dashboardService.GetTimeRegEmployeeQuery(WebContext.Current.User.UserID));
            loader.Execute(OnBatchLoaderDone); //Executes the batch
        }

        private void OnTimeStatisticLoaded(object sender, RoutedEventArgs e)
        {
            LoadData();
        }


        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (sender is OperationBase)
            {
                OperationBase op = sender as OperationBase;
                if (RIAHelper.CheckError(op))
                    return;
            }
            // With no employee returned, the widget keeps its current visibility and charts.
            if (dashboardService.Employees.Count == 0)
                return;

            // Only the first employee's TimeReg flag decides whether the widget is shown; the
            // widget hides itself for employees who do not register time.
            if (dashboardService.Employees.FirstOrDefault().TimeReg)
            {
                this.Visibility = System.Windows.Visibility.Visible;
                var cts = e.Operations[0] as LoadOperation<DashBoardTimeRegDistribution>;
                List<DashBoardTimeRegDistribution> charting = new List<DashBoardTimeRegDistribution>();
                charting = cts.Entities.ToList();
                var columnseriesprofit = profitChart.Series[0] as System.Windows.Controls.DataVisualization.Charting.ColumnSeries;
                // One result set feeds all three charts, split by the GraphType strings "Profit",
                // "Time entry" and "Distribution", which must match what the server sends exactly.
                // Profit is ordered by CType descending and time entry ascending.
                columnseriesprofit.ItemsSource = charting.Where(d => d.GraphType == "Profit").OrderByDescending(c => c.CType);
                var columnseriesregistration = resgistrationChart.Series[0] as System.Windows.Controls.DataVisualization.Charting.ColumnSeries;
                columnseriesregistration.ItemsSource = charting.Where(d => d.GraphType == "Time entry").OrderBy(c => c.CType);

                var pieseries = distributionChart.Series[0] as System.Windows.Controls.DataVisualization.Charting.PieSeries;
                pieseries.ItemsSource = charting.Where(d => d.GraphType == "Distribution");
            }
            else
            {
                this.Visibility = System.Windows.Visibility.Collapsed;
            }

        }
    }
}

/*
 * Shows a floating window with three dashboard charts for the current account. Once the window is
 * loaded, it asks the dashboard domain context for time-registration distribution rows for that
 * user. When the load finishes without error, the rows are split by GraphType into a profit column
 * chart, a registration column chart and a distribution pie chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.DashBoard;
using System.ServiceModel.DomainServices.Client;

using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Controls.DataVisualization;
using WorkBook.Client.Helper;
// using DevExpress.Xpf.Scheduler; (namespace held by no part)

namespace WorkBook.Client.Views.Home
{
    public partial class TimeStatistic : FloatableWindow
    {
         DashBoardDomainContext dashboardService = new DashBoardDomainContext();
        public TimeStatistic()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(OnTimeStatisticLoaded);
        }

        private void OnTimeStatisticLoaded(object sender, RoutedEventArgs e)
        {
            // The query is sent from Loaded, so MainPage.Instance must already hold a current
            // account at that point.
            dashboardService.Load<DashBoardTimeRegDistribution>(
                dashboardService.GetDashBoardTimeRegDistributionsQuery(MainPage.Instance.CurrentAccount.UserID, null, false))
                .Completed += new EventHandler(OnGetDashBoardTimeRegDistributionsCompleted);
        }

        private void OnGetDashBoardTimeRegDistributionsCompleted(object sender, EventArgs e)
        {
            // The charts are filled only when RIAHelper.CheckError returns false for the finished
            // operation, and otherwise they keep their earlier items.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                List<DashBoardTimeRegDistribution> dashboardStats = new List<DashBoardTimeRegDistribution>();
                dashboardStats = ((LoadOperation<WorkBook.Server.Services.DashBoard.DashBoardTimeRegDistribution>)sender).Entities.ToList();

                ColumnSeries ps = (ColumnSeries)profitChart.Series[0];
                // Profit bars are sorted by CType in descending order and registration bars in
                // ascending order. A row whose GraphType matches none of the three strings appears
                // in no chart.
                ps.ItemsSource = dashboardStats.Where(d => d.GraphType == "Profit").OrderByDescending(c => c.CType);

                ColumnSeries pr = (ColumnSeries)resgistrationChart.Series[0];
                pr.ItemsSource = dashboardStats.Where(d => d.GraphType == "Registration").OrderBy(c => c.CType);

                PieSeries pds = (PieSeries)distributionChart.Series[0];
                pds.ItemsSource = dashboardStats.Where(d => d.GraphType == "Distribution");
            }
        }
    }
}

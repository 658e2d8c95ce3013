/*
 * Draws three charts from one load of time-registration distribution rows for the employee
 * selected in the time-and-material submenu. OnLoadData clears the cached rows and loads them
 * again, passing the OnlyShowWeek flag. The completion handler sets the pie chart title from that
 * flag and then splits the rows by GraphType. Profit rows fill one column chart, time-entry rows
 * fill the other, and distribution rows fill the pie. Changing OnlyShowWeek saves the choice and
 * reloads.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;

using System.Windows.Controls;

using Infrastructure.View;
using WorkBook.Server.Services.DashBoard;
using WorkBook.Client.Helper;
using System.Windows.Controls.DataVisualization.Charting;
using WorkBook.UI.Infrastructure.View;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public partial class TimeEntryTimeStatistic : BaseUserControlView
    {
        private DashBoardDomainContext dashboardDomainContext = new DashBoardDomainContext();

        private bool onlyShowWeek = false;
        public bool OnlyShowWeek
        {
            get { return onlyShowWeek; }
            set
            {
                onlyShowWeek = value;
                // Every assignment is saved as an app setting and then starts a fresh load through
                // LoadData.
                SettingHelper.UpdateAppSetting("OnlyShowWeekUserSetting", value);
                NotifyPropertyChanged("OnlyShowWeek");
                LoadData();
            }
        }

        public TimeEntryTimeStatistic()
        {
            NewLoadDataMethod = true;

            InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {

            dashboardDomainContext.DashBoardTimeRegDistributions.Clear();
            dashboardDomainContext.Load(dashboardDomainContext.GetDashBoardTimeRegDistributionsQuery(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID, null, OnlyShowWeek)).Completed += OnGetDashBoardTimeRegDistributionsCompleted;
           

        }

        private void OnGetDashBoardTimeRegDistributionsCompleted(object sender, EventArgs e)
        {
            // When the load reports an error, the charts keep their previous contents and title.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {

                if (onlyShowWeek == true)
                {
                    distributionChart.Title = this.TransOnly.Content;
                }
                else
                {
                    distributionChart.Title = Strings.IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMEENTRYTIMESTATISTIC_CHART_TIMEENTRYLAST30DAYS;
                }

                ColumnSeries profitSeries = profitChart.Series[0] as ColumnSeries;
                // Profit columns are ordered by CType descending, while the time-entry columns
                // below are ordered ascending.
                profitSeries.ItemsSource = dashboardDomainContext.DashBoardTimeRegDistributions.Where(d => d.GraphType == "Profit").OrderByDescending(c => c.CType);

                ColumnSeries registrationSeries = resgistrationChart.Series[0] as ColumnSeries;
                registrationSeries.ItemsSource = dashboardDomainContext.DashBoardTimeRegDistributions.Where(d => d.GraphType == "Time entry").OrderBy(c => c.CType);

                PieSeries distributionSeries = distributionChart.Series[0] as PieSeries;
                distributionSeries.ItemsSource = dashboardDomainContext.DashBoardTimeRegDistributions.Where(d => d.GraphType == "Distribution");

            }
        }
    }
}

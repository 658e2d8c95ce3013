/*
 * Loads the time-registration distribution rows for the current account's user and shows them in
 * three charts. LoadData empties the context's entity set and starts an asynchronous load. When
 * the load completes without error, the handler splits those rows by their GraphType text into a
 * profit column chart, a time-entry column chart and a distribution pie chart. The first series of
 * each chart is cast to ColumnSeries or PieSeries, so the XAML must declare series of those kinds.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Linq;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.DashBoard;



namespace WorkBook.Client.Controls.Widgets
{
    public partial class Timestatistic : BaseWidget
    {
        #region Instance Variables

        private DashBoardDomainContext dashboardDomainContext = new DashBoardDomainContext();

        #endregion

        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="Timestatistic"/> class.
        /// </summary>
        public Timestatistic()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Implementation of <see cref="BaseWidget.LoadData()"/>. 
        /// </summary>
        public override void LoadData()
        {
            // The set is emptied first so that rows from an earlier load do not stay in the
            // collection the charts are bound to.
            dashboardDomainContext.DashBoardTimeRegDistributions.Clear();

            dashboardDomainContext.Load(dashboardDomainContext.GetDashBoardTimeRegDistributionsQuery(MainPage.Instance.CurrentAccount.UserID, null, false)).Completed += new System.EventHandler(OnGetDashBoardTimeRegDistributionsCompleted);
        }

        /// <summary>
        /// Fills the charts when the time registration distributions have been loaded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnGetDashBoardTimeRegDistributionsCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var profitDataSeries = profitChart.Series[0] as ColumnSeries;
                // Profit bars are ordered by CType descending, while the time-entry bars below use
                // ascending order.
                profitDataSeries.ItemsSource = this.dashboardDomainContext.DashBoardTimeRegDistributions.Where(d => d.GraphType == "Profit").OrderByDescending(c => c.CType);

                var resgistrationDataSeries = resgistrationChart.Series[0] as ColumnSeries;
                resgistrationDataSeries.ItemsSource = this.dashboardDomainContext.DashBoardTimeRegDistributions.Where(d => d.GraphType == "Time entry").OrderBy(c => c.CType);

                var distributionDataSeries = distributionChart.Series[0] as PieSeries;
                // The pie series keeps the order in which the rows are held in the set.
                distributionDataSeries.ItemsSource = this.dashboardDomainContext.DashBoardTimeRegDistributions.Where(d => d.GraphType == "Distribution") ;
            }
        }
        #endregion

    }
}

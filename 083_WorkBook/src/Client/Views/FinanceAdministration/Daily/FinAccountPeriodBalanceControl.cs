using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// The period balances of an account (the account chart's sidebar tab finAccountPeriodBalancePage): setting AccId
    /// loads the account's periods (GetFinAccountPeriodBalanceResultFunction), choosing one raises
    /// selectedDateHasChanged with it, so that the page shows the statement of that period. Written from its caller (no
    /// file of the first commit holds it).
    /// </summary>
    public class FinAccountPeriodBalanceControl : UserControl
    {
        public delegate void SelectedDateHasChangedHandler(FinAccountPeriodBalanceListResult selectedFinAccountPeriodBalance);

        public event SelectedDateHasChangedHandler selectedDateHasChanged;

        private readonly AccountChartDomainContext domainContext = new AccountChartDomainContext();

        private readonly DataGrid grid = new DataGrid { AutoGenerateColumns = false, IsReadOnly = true };

        private int accId;

        public FinAccountPeriodBalanceControl()
        {
            this.grid.Columns.Add(new DataGridTextColumn { Header = "Year", Binding = new System.Windows.Data.Binding("FinYearNo") });
            this.grid.Columns.Add(new DataGridTextColumn { Header = "End date", Binding = new System.Windows.Data.Binding("EndDate") { StringFormat = "d" } });
            this.grid.Columns.Add(new DataGridTextColumn { Header = "Beginning", Binding = new System.Windows.Data.Binding("AmtBeginning") { StringFormat = "N2" } });
            this.grid.Columns.Add(new DataGridTextColumn { Header = "Period", Binding = new System.Windows.Data.Binding("AmtPeriod") { StringFormat = "N2" } });
            this.grid.Columns.Add(new DataGridTextColumn { Header = "End", Binding = new System.Windows.Data.Binding("AmtEnd") { StringFormat = "N2" } });
            this.grid.ItemsSource = this.domainContext.FinAccountPeriodBalanceListResults;
            this.grid.SelectionChanged += (s, e) =>
            {
                if (this.selectedDateHasChanged != null)
                {
                    this.selectedDateHasChanged(this.grid.SelectedItem as FinAccountPeriodBalanceListResult);
                }
            };
            this.Content = this.grid;
        }

        /// <summary>The account whose period balances are shown; a new account reloads them.</summary>
        public int AccId
        {
            get
            {
                return this.accId;
            }
            set
            {
                if (this.accId == value)
                {
                    return;
                }

                this.accId = value;
                this.domainContext.FinAccountPeriodBalanceListResults.Clear();
                this.domainContext.Load(this.domainContext.GetFinAccountPeriodBalanceResultFunctionQuery(value)).Completed += (s, e) =>
                    RIAHelper.CheckError(s as OperationBase, string.Empty, string.Empty, false);
            }
        }
    }
}

/*
 * A page that pairs a consolidation journal list with tabbed detail views. A list selection only
 * records the selected journal's id. Changing tabs pushes that id into the details control and
 * reloads the selected tab, so the page's own OnLoadData loads nothing. The id must be pushed
 * before the tab reload so the details tab queries the right journal.
 */
namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Infrastructure.View;
    // using WorkBook.Client.Common.FilterExpresssions; (namespace held by no part)
    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;
    // using WorkBook.Constants; (namespace held by no part)
    using WorkBook.Server;
    using WorkBook.Server.Services.FinanceAdministrator.Monthly;

    /// <summary>
    /// Page for Consolidation Company Ledger
    /// </summary>
    [Infrastructure.View.UriMapper.UriMapping("FinanceAdministration/Monthly/ConsolidationCompanyLedger")]
    public partial class ConsolidationCompanyLedger : BasePageView
    {
        private int? consolidationJournalId;

        public ConsolidationCompanyLedger()
        {
            InitializeComponent();
            this.ConsolidationCompanyListControl.SelectionChangedJournal += new EventHandler(OnSelectionChangedConsolidationJournalCompleted);
        }

        protected override void OnLoadData(bool isReload)
        {            
        }


        private void OnSelectionChangedConsolidationJournalCompleted(object sender, EventArgs args)
        {
            // The sender is expected to be the list's data grid, and its selected item a
            // ConsolidationLedgerProposalsList.
            var grid = sender as WorkBook.Client.Controls.WBDataGrid;
            if (grid.SelectedItem != null)
                this.consolidationJournalId = (grid.SelectedItem as ConsolidationLedgerProposalsList).ConsolidationJournalId;
            else
                this.consolidationJournalId = null;

        }

        private void OnSelectionChangedTabControl(object sender, SelectionChangedEventArgs e)
        {
            // The id is passed on only when it has a value, so clearing the list selection does
            // not clear the id the details control already holds.
            if (this.consolidationJournalId.HasValue && this.ConsolidationCompanyDetailsControl != null)
                this.ConsolidationCompanyDetailsControl.ConsolidationJournalId = this.consolidationJournalId;

            var tabControl = sender as TabControl;            
            // Runs after the id is pushed, so a details tab loaded with reload set queries the
            // newly selected journal.
            tabControl.LoadDataSelectedTab(false, reload: true);
        }

    }
}

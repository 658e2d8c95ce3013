/*
 * A master-detail view of a consolidation journal. It loads the journal's proposal details into
 * the main grid, and selecting a row loads that row's aggregation details into the child grid.
 * OnLoadData does nothing useful until ConsolidationJournalId has been set by the owner. After a
 * successful, non-empty load the first row is selected, which starts the child load on its own.
 * IsBusy mirrors the domain context's loading and submitting state.
 */
namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    using System;
    using WorkBook.Client.Controls;
    using Infrastructure.View;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.FinanceAdministrator.Monthly;
    // using IOC; (namespace held by no part)
    using WorkBook.Client;
    using System.Windows.Controls;
    using System.Linq;
    // using Infrastructure.Service; (namespace held by no part)
    // using Infrastructure.Service.ResourceProxyService; (namespace held by no part)
    using System.ServiceModel.DomainServices.Client;
    // using WorkBook.Client.Common.FilterExpresssions; (namespace held by no part)
    using System.Windows;
    // using WorkBook.Constants; (namespace held by no part)
    using System.ComponentModel;

    public partial class ConsolidationCompanyDetailsControl : BaseUserControlView
    {
        private BatchLoader batchLoader;
        private ConsolidationCompanyLedgerDomainContext domainContext;
        /// <summary>
        /// Must be set before a load. While it is null, a load only empties the grid.
        /// </summary>
        public int? ConsolidationJournalId { get; set; }

        public ConsolidationCompanyDetailsControl()
        {
            InitializeComponent();
            this.ConsolidationJournalId = null  ;
            this.domainContext = new ConsolidationCompanyLedgerDomainContext();
            this.batchLoader = new BatchLoader(this.domainContext);
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            // The grid is bound straight to the entity set, so clearing the set and loading into
            // it show up in the grid with no extra code.
            this.wbDataGrid.ItemsSource = this.domainContext.ConsolidationLedgerProposalDetails;
        }
        
        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }
        
        protected override void OnLoadData(bool isReload)
        {           
            LoadDataToControls();                  
        }

        private void LoadDataToControls()
        {   
            // Clearing first means a null id leaves an empty grid instead of the previous
            // journal's rows.
            this.domainContext.ConsolidationLedgerProposalDetails.Clear();
            if (ConsolidationJournalId.HasValue)
            {
                this.domainContext.ConsolidationLedgerProposalDetails.Clear();
                this.domainContext.Load(domainContext.GetConsolidationLedgerProposalDetailsQuery(ConsolidationJournalId.Value)).Completed += OnGetConsolidationLedgerProposalDetailsCompleted;
            }
        }

        private void OnGetConsolidationLedgerProposalDetailsCompleted(object sender, EventArgs e)
        {
            // Selecting row 0 raises the grid's SelectionChanged event, which loads the
            // aggregation details for that row. When the load fails or returns nothing, no row is
            // selected and no child load starts.
            if (!(sender as LoadOperation).HasError && this.domainContext.ConsolidationLedgerProposalDetails.Count > 0)
            {
                this.wbDataGrid.SelectedIndex = 0;
            }
        }

        private void OnSelectionChangedwbDataGrid(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (this.wbDataGrid.SelectedItem != null)
            {
                var selectedItem = (this.wbDataGrid.SelectedItem) as ConsolidationLedgerProposalDetails;
                // The child grid is fed from the operation's own Entities, not from this entity
                // set. Clearing the set keeps earlier rows out of the context.
                this.domainContext.ConsolidationLedgerAggregationDetails.Clear();
                this.domainContext.Load(domainContext.GetConsolidationLedgerAggregationDetailsQuery(selectedItem.ConsolidationJournalAggregationId)).Completed += OnGetConsolidationLedgerAggregationDetailsCompleted;
            }
        }

        private void OnGetConsolidationLedgerAggregationDetailsCompleted(object sender, EventArgs e)
        {
            // Reset first so that a failed or empty load shows an empty child grid instead of the
            // previous row's data.
            ChildWBDataGrid.ItemsSource = null;
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                var data = (sender as LoadOperation<ConsolidationLedgerAggregationDetails>).Entities;
                // The child grid is filled and its first row selected only when CheckError reports
                // no error and the load returned rows.
                if (data.Count() > 0)
                {
                    this.ChildWBDataGrid.ItemsSource = data;
                    this.ChildWBDataGrid.SelectedIndex = 0;
                }
            }
        }

    }
}

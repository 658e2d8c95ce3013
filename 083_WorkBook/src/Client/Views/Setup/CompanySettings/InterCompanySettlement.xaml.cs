/*
 * Shows the intercompany settlement rows (ICMains) for the company picked in AcbComp, and lets the
 * user choose owner and vendor financial accounts per row through auto-complete columns. Setting
 * SelectedCompId starts a Save-type load, which cancels edits, empties the rows and refreshes them
 * for the new company. A Default load also fetches FinAccs and keeps the grid disabled until they
 * arrive. Each finished cell edit with changes is committed and submitted, and the rows are
 * reloaded afterwards.
 */
namespace WorkBook.Client.Views.Setup.CompanySettings
{
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Client.Controls;
    using Client.Controls.WBDataGridColumns;
    using Client.Helper;
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;
    using System.ServiceModel.DomainServices.Client;
    using UI.Controls.CustomControls;
    using UI.Infrastructure.View;
    using WorkBook.Server.Services.Setup.CompanySettings;

    [UriMapping("Setup/CompanySettings/InterCompanySettlement")]
    public partial class InterCompanySettlement : BasePageView
    {
        public int SelectedCompId
        {
            get { return this.selectedCompId; }
            // Every assignment, even of the same value, notifies bindings and reloads the rows for
            // that company.
            set
            {
                this.selectedCompId = value;
                this.NotifyPropertyChanged("SelectedCompId");
                this.LoadData(LoadDataOperationArgs.Save);
            }
        }
        private CompanySettingsDomainContext domainContext;
        private int selectedCompId;

        /// <summary>
        /// Constructor for Inter Company settlement screen
        /// </summary>
        public InterCompanySettlement()
        {
            this.NewLoadDataMethod = true;
            this.InitializeComponent();

            // The context is taken from the page's XAML resources, so this must follow
            // InitializeComponent.
            this.domainContext = this.Resources["CompanySettingsDomainContextDataSource"] as CompanySettingsDomainContext;
            this.domainContext.PropertyChanged += DomainContext_PropertyChanged;

            this.AcbComp.ItemsSource = MainPage.Instance.Companies;
            this.ICSettlementGrid.ItemsSource = this.domainContext.ICMains;
            // Assigned last, after the grid is bound, because the setter immediately triggers
            // LoadData.
            this.SelectedCompId = MainPage.Instance.CurrentCompany.CompID;
        }




        #region Event handlers

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        #endregion

        #region Page loading methods

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Cancels any edit in progress and empties ICMains, so rows of the previously chosen
            // company do not stay in the grid.
            if (e == LoadDataOperationArgs.Save)
            {
                this.ICSettlementGrid.CancelEdit();
                this.domainContext.ICMains.Clear();
            }
            // The grid stays disabled until FinAccs have loaded, so the account lists are not
            // built from an empty set.
            if (e == LoadDataOperationArgs.Default)
            {
                this.ICSettlementGrid.IsEnabled = false;
                this.domainContext.Load(this.domainContext.GetFinAccQuery()).Completed +=
                    (s2, e2) =>
                    {
                        this.ICSettlementGrid.IsEnabled = true;
                    };
            }
            // Every load kind refreshes ICMains for the current SelectedCompId.
            this.domainContext.Refresh(this.domainContext.GetICMainQuery(this.SelectedCompId));
        }

        private void ICSettlementGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Builds a fresh account list at the start of each edit: owner columns filter by
            // SelectedCompId and vendor columns by the row's VendorCompID; operating columns take
            // AccType 0 and balance columns AccType 1, all ordered by AccNo. For example, editing
            // VendorBalanceAccountName on a row with VendorCompID 5 lists FinAccs with CompId 5
            // and AccType 1.
            switch (e.Column.GetValue(Control.NameProperty) as string)
            {
                case "OwnerOperatingAccountName":
                    var ownerOperAccList = new PagedCollectionView(this.domainContext.FinAccs.Where(x => x.CompId == this.SelectedCompId && x.AccType == 0).OrderBy(x => x.AccNo));
                    ((WBAutoCompleteColumn)this.ICSettlementGrid["OwnerOperatingAccountName"]).ItemsSource = ownerOperAccList;
                    break;
                case "OwnerBalanceAccountName":
                    var ownerBalAccList = new PagedCollectionView(this.domainContext.FinAccs.Where(x => x.CompId == this.SelectedCompId && x.AccType == 1).OrderBy(x => x.AccNo));
                    ((WBAutoCompleteColumn)this.ICSettlementGrid["OwnerBalanceAccountName"]).ItemsSource = ownerBalAccList;
                    break;
                case "VendorOperatingAccountName":
                    var venOperAccList = new PagedCollectionView(this.domainContext.FinAccs.Where(x => x.CompId == (this.ICSettlementGrid.SelectedItem as ICMain).VendorCompID && x.AccType == 0).OrderBy(x => x.AccNo));
                    ((WBAutoCompleteColumn)this.ICSettlementGrid["VendorOperatingAccountName"]).ItemsSource = venOperAccList;
                    break;
                case "VendorBalanceAccountName":
                    var venBalAccList = new PagedCollectionView(this.domainContext.FinAccs.Where(x => x.CompId == (this.ICSettlementGrid.SelectedItem as ICMain).VendorCompID && x.AccType == 1).OrderBy(x => x.AccNo));
                    ((WBAutoCompleteColumn)this.ICSettlementGrid["VendorBalanceAccountName"]).ItemsSource = venBalAccList;
                    break;
            }
        }

        private void ICSettlementGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Submits only when there are changes and the page is not busy; the rows are reloaded
            // after the submit completes, whether or not it succeeded.
            if (domainContext.HasChanges && !IsBusy)
            {
                this.ICSettlementGrid.CommitEdit();
                this.domainContext.SubmitChanges().Completed +=
                    (s2, e2) =>
                    {
                        LoadData(LoadDataOperationArgs.SkipValidation);
                    };
            }
        }

        #endregion
    }
}

/*
 * Shows the company's bank-account-to-GL-account mappings and lets the user add, delete and edit
 * them. Adding opens NewMapAccountDlg and, when it closes with OK, calls the domain context's
 * create operation; deleting calls the delete operation for the selected row. Either operation
 * reloads the mappings only if it reports no error. Grid edits are submitted right after each cell
 * edit, and the view's busy flag follows the shared domain context's loading and submitting state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.BankReconciliation
{
    public partial class MapAccounts : BaseUserControlView
    {
        #region Business filelds

        private BankReconciliationDomainContext domainContext;
        #endregion

        #region Presentation proporties

        /// <summary>
        /// Read from the main page's current company on each access, so it follows a company
        /// switch.
        /// </summary>
        public int CompId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }
        }
        #endregion

        #region Constructors

        public MapAccounts()
        {
            NewLoadDataMethod = true;

            this.InitializeComponent();

            LayoutRoot.DataContext = this;

            // The domain context comes from the control's XAML resources, so it exists only after
            // InitializeComponent.
            this.domainContext = this.Resources["domainContext"] as BankReconciliationDomainContext;
            this.domainContext.PropertyChanged += this.domainContext_PropertyChanged;
        }

        #endregion

        #region Events handling

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void DomainDataSource_OnLoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent lets reloaded rows overwrite entities already cached in the domain
            // context.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Both the mappings and the finance accounts list are loaded only for client-side
            // loads.
            if (e == LoadDataOperationArgs.Client)
            {
                MapsDataSource.Load();
                (LayoutRoot.Resources["FinAccountsDataSource"] as DomainDataSource).Load();
            }
        }
        #endregion

        private void AddButton_OnClick(object sender, RoutedEventArgs e)
        {
            var dlg = new NewMapAccountDlg();
            dlg.Closed += (s2, e2) =>
                {
                    // A cancelled dialog creates nothing; IDs left unset are sent as 0.
                    if (dlg.DialogResult.GetValueOrDefault(false))
                        domainContext.BankAccountGLAccountMappingCreate(CompId, dlg.BankNameId.GetValueOrDefault(),
                                                                        dlg.AccountNo, dlg.AccId.GetValueOrDefault()).Completed +=
                            (s3, e3) =>
                                {
                                    if (!RIAHelper.CheckError(s3 as OperationBase))
                                        MapsDataSource.Load();
                                };
                };
            dlg.Show();
        }

        private void DelButton_OnClick(object sender, RoutedEventArgs e)
        {
            // With no bank account row selected, nothing is deleted.
            var item = grdMain.SelectedItem as BankAccount;
            if (item != null)
                domainContext.BankAccountGLAccountMappingDelete(item.BankId).Completed += (s2, e2) =>
                    {
                        if (!RIAHelper.CheckError(s2 as OperationBase))
                            MapsDataSource.Load();
                    };
        }

        private void MainGrid_OnCommitEdit(object Sender, DataGridCellEditEndedEventArgs e)
        {
            // Skipped while a submit is still running; those edits wait for the next commit.
            if (this.domainContext.HasChanges && !this.domainContext.IsSubmitting)
                this.domainContext.SubmitChanges();
        }
    }
}

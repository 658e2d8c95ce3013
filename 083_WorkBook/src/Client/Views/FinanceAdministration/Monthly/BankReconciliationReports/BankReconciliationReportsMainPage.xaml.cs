/*
 * Reconciles bank statements against the ledger. Domain data sources load bank statements, bank
 * accounts and the GL-side and bank-side inquiry reports. Selecting a statement sets EndingBalance
 * and loads that statement's import lines into the sub grid through the shared domain context.
 * Editing those lines is blocked once they are reconciled, and otherwise the edits are submitted
 * after each cell commit. Importing a statement through the dialog reloads the statement list once
 * the user has closed the success message.
 */
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Import;
using WorkBook.Client.Helper;
// using WorkBook.Client.Infrastructure; (namespace held by no part)
// using WorkBook.Client.ViewModels; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
// using WorkBook.UI.Controls.CustomControls.Helpers; (namespace held by no part)
// using IconBlock = WorkBook.Client.Controls.IconBlock; (a type no part declares; the page does not use it)
using Infrastructure.View.UriMapper;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliationReports
{
    [UriMapping("FinanceAdministration/Monthly/BankReconciliationReports")]
    public partial class BankReconciliationReportsMainPage
    {
        /// <summary>
        /// CompId needed for binding in XAML-datasource
        /// </summary>
        public int CompId { get { return MainPage.Instance.CurrentCompany.CompID; } }

        /// <summary>
        /// Taken from the page resources rather than created here. If the "domainContext" resource
        /// is missing or of another type, the as cast leaves it null and the next line throws.
        /// </summary>
        private WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationDomainContext domainContext;
        /// <summary>
        /// Backing field for EndingBalance, which the grid selection sets.
        /// </summary>
        private decimal _endingBalance;

        /// <summary>
        /// Amount from selected line in grid with Bank Statements + Ending Balance (different photo period)
        /// </summary>
        public decimal EndingBalance
        {
            get { return _endingBalance; }
            set
            {
                _endingBalance = value;
                NotifyPropertyChanged("EndingBalance");
            }
        }


        public BankReconciliationReportsMainPage()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // Lets the XAML bindings to CompId and EndingBalance resolve against this page.
            LayoutRoot.DataContext = this;

            domainContext = Resources["domainContext"] as WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationDomainContext;
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);

            // Filled by GetImportDataQuery whenever a statement is selected in MainGrid.
            SubGrid.ItemsSource = domainContext.ABRImportDatas;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy covers both loading and submitting; DataGrid_OnCommitEdit uses this flag to
            // skip submitting.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Only a full load reloads the four sources; other arguments do nothing here.
            if (e == LoadDataOperationArgs.All)
            {
                ddsBankStatements.Load();
                ddsBankAccounts.Load();
                ddsInquiryReportGLSide.Load();
                ddsInquiryReportBankSide.Load();
            }
        }

        private void DomainDataSource_OnLoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent lets values reloaded from the server overwrite entities already held
            // on the client, so a reload shows server-side changes.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void ddsDataImports_OnLoadedData(object sender, LoadedDataEventArgs e)
        {

        }

        #region Upload

        private void ImportButton_Click(object sender, RoutedEventArgs e)
        {
            DataImportChildWindow dlg = new DataImportChildWindow((int)ImportDataEnums.ImportDataTypes.BankStatements, 0, null);
            // Only a successful import (DialogResult true) shows the message. The statement list
            // reloads after that message is closed, and a cancelled or failed import changes
            // nothing.
            dlg.Closed += (s2, e2) =>
            {
                // if import went well then refresh grid
                if (dlg.DialogResult == true)
                {
                    var messageDlg = new WorkBookMessageInputBox(string.Empty, "Bank statement has been imported successfully!", MessageBoxButtons.OK, MessageBoxType.Information);
                    messageDlg.Closed += (s3, e3) =>
                    {
                        ddsBankStatements.Load();
                    };
                    messageDlg.Show();
                }
            };

            dlg.Show();
        }

        #endregion

        /// <summary>
        /// Picks the first account only when none is chosen, so a reload keeps the user's choice;
        /// an empty result leaves the selection null.
        /// </summary>
        private void BankAccountsDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (acbBankAccount.SelectedItem == null)
                acbBankAccount.SelectedItem = e.Entities.FirstOrDefault();
        }

        private void MainGrid_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var t = sender as WBDataGrid;
            var selected = t.SelectedItem as ABRBankStatementImport;
            // A statement with no ending balance, or no selection at all, shows 0.
            EndingBalance = selected != null ? selected.BankStatementEndingBalance.GetValueOrDefault() : 0;

            // Refresh child grid with merge
            var importId = MainGrid.SelectedItem as ABRBankStatementImport;
            if (importId != null)
            {
                var currentABRBankStatementImportId = importId.ABRBankStatementImportId;
                domainContext.Refresh(domainContext.GetImportDataQuery(currentABRBankStatementImportId));
            }
        }

        /// <summary>
        /// A null IsReconciled counts as not reconciled, so such rows stay editable.
        /// </summary>
        private void DataImportsGrid_OnBeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // deactivate editing when record is reconciled
            e.Cancel = ((ABRImportData)((FrameworkElement)e.Row).DataContext).IsReconciled.GetValueOrDefault(false);
        }

        private void DataGrid_OnCommitEdit(object Sender, DataGridCellEditEndedEventArgs e)
        {
            // While the page is busy the edit is not submitted. It stays pending in the context
            // until a later cell commit finds the page idle.
            if (domainContext.HasChanges)
            {
                if (!IsBusy)
                    domainContext.SubmitChanges();
            }
        }
    }
}

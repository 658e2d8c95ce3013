/*
 * Lists employees' creditor accounts for the current company in a grid and saves each cell edit to
 * the server right away. One batch loads both the creditor list and the account rows. The creditor
 * list is kept in a field and handed to the grid's autocomplete column when that column loads.
 */
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.Server.Services.Setup.CompanySettings;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/CompanySettings/EmpCreditorAccount")]
    public partial class EmpCreditorAccount : BasePageView
    {
        private CompanySettingsDomainContext domainContext = new CompanySettingsDomainContext();
        /// <summary>
        /// Read from the main page when the view is built, and read again when the company
        /// selection changes.
        /// </summary>
        private int compId = MainPage.Instance.CurrentCompany.CompID;
        private BatchLoader loader;
        /// <summary>
        /// Creditor choices for the autocomplete column; null until the first batch completes.
        /// </summary>
        private IEnumerable<GetCreditorListResult> list;
        public EmpCreditorAccount()
        {
            InitializeComponent();

            MainGrid.ItemsSource = domainContext.EmpCreditorAccountTemps;
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
        }

        protected override void OnLoadData(bool isReload)
        {
            domainContext.EmpCreditorAccountTemps.Clear();
            domainContext.ArpAccounts.Clear();

            loader = new BatchLoader(domainContext);
            // Must stay the first query added, because OnBatchLoaderDone reads its result from
            // Operations[0].
            loader.Add(domainContext.GetCreditorList2(compId, false));
            loader.Add(domainContext.GetEmployeeCreditorAccountsQuery(compId));
            loader.Execute(OnBatchLoaderDone);
        }

        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            list = ((InvokeOperation<IEnumerable<GetCreditorListResult>>)e.Operations[0]).Value;
            // Setting the source to null and back makes the grid rebuild its rows from the
            // reloaded set.
            MainGrid.ItemsSource = null;
            MainGrid.ItemsSource = domainContext.EmpCreditorAccountTemps;
        }

        void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void AutoComplete_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            var autocomplete = sender as WBAutoCompleteColumn;
            if (autocomplete != null)
            {
                // Gets whatever creditor list is loaded at that moment; a column loaded before the
                // batch finishes gets null.
                autocomplete.ItemsSource = this.list;
            }
        }

        private void CbxCompanyName_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Switches to the main page's current company, then reloads both the creditors and the
            // account rows.
            this.compId = MainPage.Instance.CurrentCompany.CompID;
            LoadData();
        }
        #region UI Event Hanlders Region


        #region DataGrid Event Handler Region

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Commits the edit so the entity holds the new value before the changes are submitted.
            this.MainGrid.CommitEdit();
            RIAHelper.SubmitChangesAndHandleErrors(this.domainContext);
        }


        #endregion

        #endregion

    }
}

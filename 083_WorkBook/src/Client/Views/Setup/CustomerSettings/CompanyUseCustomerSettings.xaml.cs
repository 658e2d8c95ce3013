/*
 * Loads this customer's job-number setup into MainGrid through a chain of asynchronous loads, and
 * saves grid edits as they are made. Each load's Completed handler starts the next load: the
 * companies query first, then the expense default accounts for all companies, then the job-number
 * rows for CustId. When the last load finishes, those rows are bound to the grid. The account
 * column draws its choices from the loaded FinAccounts. IsBusy is recomputed from both domain
 * contexts, and it blocks submits while any load or submit is running.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.ComponentModel;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Setup.CompanySettings;
using WorkBook.Server.Services;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class CompanyUseCustomerSettings : BaseUserControlView
    {
        /// <summary>
        /// Holds the Companies, FinAccounts and JobNumberTables entity sets that the chain fills;
        /// in the shown code all grid data and submits go through it.
        /// </summary>
        private CompanySettingsDomainContext companySettingsDomainContext = new CompanySettingsDomainContext();
        /// <summary>
        /// Only its loading and submitting flags are read in the shown code, and they feed IsBusy.
        /// </summary>
        private ProfileSettingDomainContext profileSettingDomainContext = new ProfileSettingDomainContext();
        private int custId;
        public CompanyUseCustomerSettings()
        {
            InitializeComponent();
            // Both contexts report to one handler, so IsBusy stays true while either one is
            // working.
            companySettingsDomainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            profileSettingDomainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);
        }
        public int CustId
        {
            get
            {
                return custId;
            }
            set
            {
                custId = value;
                NotifyPropertyChanged("CustId");
            }
        }

        /// <summary>
        /// isReload is ignored, so every load runs the whole chain again from the companies query.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            GetFormData();
        }

        private void GetFormData()
        {
            // Clearing first stops entities from an earlier load from staying in the set when the
            // query runs again.
            companySettingsDomainContext.Companies.Clear();
            companySettingsDomainContext.Load(companySettingsDomainContext.GetCompaniesQuery()).Completed += GetCompanyInfo_Completed;
        }

        private void GetExpDefaultAccount()
        {
            // FinAccounts is the set the account column binds to in account_Loading, so clearing
            // it also empties that column's choices until the load completes.
            companySettingsDomainContext.FinAccounts.Clear();
            companySettingsDomainContext.Load<FinAccount>(companySettingsDomainContext.GetExpDefaultAccountOnAllCompQuery()).Completed += GetExpDefaultAccount_Completed;
        }

        private void GetExpDefaultAccount_Completed(object sender, EventArgs e)
        {
            // Any edit still open is committed before the job-number rows are reloaded underneath
            // the grid.
            MainGrid.CommitEdit();
            companySettingsDomainContext.JobNumberTables.Clear();
            // CustId is read only at this moment, so it must already be set when the load chain
            // reaches this step; a later change takes effect only after another load.
            companySettingsDomainContext.Load(companySettingsDomainContext.GetJobNumberSetupOnSpecificCustQuery(CustId)).Completed += GetJobNumberSetup_Completed;

        }

        private void GetJobNumberSetup_Completed(object sender, EventArgs e)
        {
            // The grid is set to null and back to the same entity set so that it rebinds to the
            // freshly loaded rows.
            MainGrid.ItemsSource = null;
            MainGrid.ItemsSource = companySettingsDomainContext.JobNumberTables;
        }

        private void GetCompanyInfo_Completed(object sender, EventArgs e)
        {
            // The company results are not read here; their completion only triggers the next load.
            GetExpDefaultAccount();
        }

        private void account_Loading(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteColumn self = sender as WBAutoCompleteColumn;
            // Each account column shares the context's FinAccounts set, so it shows whatever
            // GetExpDefaultAccount has loaded.
            self.ItemsSource = companySettingsDomainContext.FinAccounts;
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            SubmitChanges();
        }

        private void SubmitChanges()
        {
            MainGrid.CommitEdit();
            // If nothing changed or any load or submit is running, the submit is skipped; pending
            // changes stay in the context and go out with the next edit that ends while the view
            // is idle.
            if (companySettingsDomainContext.HasChanges && !IsBusy)
            {
                companySettingsDomainContext.SubmitChanges().Completed += RIAHelper.HandleError;
            }
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // For example, a finished company load with a profile submit still running keeps
            // IsBusy true.
            this.IsBusy = companySettingsDomainContext.IsLoading || companySettingsDomainContext.IsSubmitting
                || profileSettingDomainContext.IsLoading || profileSettingDomainContext.IsSubmitting;
        }
    }
}

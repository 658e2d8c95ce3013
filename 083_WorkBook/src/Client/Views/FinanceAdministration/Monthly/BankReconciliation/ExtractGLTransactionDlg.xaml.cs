/*
 * A modal window that collects the criteria for extracting reconciliation transactions: a date
 * range, a from and a to bank, an optional bank name and statement import, and whether to extract
 * the GL side, the bank side or both. OK is allowed once both dates and both banks are chosen and
 * at least one side is ticked. The domain context from the XAML resources disables the window
 * while it is loading or submitting. Each time the banks or the imports reload, the matching
 * pickers are reset to no selection, and every domain data source load refreshes entities that are
 * already cached.
 */
namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
    using System;
    using WorkBook.Client.Controls.CustomChildWindow;
    using System.Windows;
    using System.Windows.Controls;
    // using IOC; (namespace held by no part)
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.FinanceAdministrator.Monthly;
    using WorkBook.Client;

    public partial class ExtractGLTransactionDlg : WBChildWindow
    {
        private BankReconciliationDomainContext domainContext;

        #region Properties

        public int CompId { get { return MainPage.Instance.CurrentCompany.CompID; } }

        /// <summary>
        /// Not part of the OK condition, so it can stay null.
        /// </summary>
        private int? _bankNameId;
        public int? BankNameId
        {
            get
            {
                return _bankNameId;
            }
            set
            {
                _bankNameId = value;
                NotifyPropertyChanged("BankNameId");
            }
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                _fromDate = value;
                NotifyPropertyChanged("FromDate");
                NotifyPropertyChanged("OkButtonEnabled");
            }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                _toDate = value;
                NotifyPropertyChanged("ToDate");
                NotifyPropertyChanged("OkButtonEnabled");
            }
        }

        private int? _fromBankId;
        public int? FromBankId
        {
            get
            {
                return _fromBankId;
            }
            set
            {
                _fromBankId = value;
                NotifyPropertyChanged("FromBankId");
                NotifyPropertyChanged("OkButtonEnabled");
            }
        }

        private int? _toBankId;
        public int? ToBankId
        {
            get
            {
                return _toBankId;
            }
            set
            {
                _toBankId = value;
                NotifyPropertyChanged("ToBankId");
                NotifyPropertyChanged("OkButtonEnabled");
            }
        }

        private int? _bankStatementImportId;
        public int? BankStatementImportId
        {
            get
            {
                return _bankStatementImportId;
            }
            set
            {
                _bankStatementImportId = value;
                NotifyPropertyChanged("BankStatementImportId");
                // The import id is not part of the OK condition, but changing it also re-evaluates
                // the OK state.
                NotifyPropertyChanged("OkButtonEnabled");
            }
        }


        private bool _extractGLSide;
        public bool ExtractGLSide
        {
            get
            {
                return _extractGLSide;
            }
            set
            {
                _extractGLSide = value;
                NotifyPropertyChanged("ExtractGLSide");
                NotifyPropertyChanged("OkButtonEnabled");
            }
        }

        private bool _extractBankSide;
        public bool ExtractBankSide
        {
            get
            {
                return _extractBankSide;
            }
            set
            {
                _extractBankSide = value;
                NotifyPropertyChanged("ExtractBankSide");
                NotifyPropertyChanged("OkButtonEnabled");
            }
        }

        public bool OkButtonEnabled
        {
            get
            {
                // For example, with both dates set, FromBankId 3 and ToBankId null, the result is
                // false. After a to-bank is picked and ExtractBankSide is ticked, the result is
                // true. The bank name and the import are not required.
                return FromDate != null &&
                    ToDate != null &&
                    FromBankId != null &&
                    ToBankId != null &&
                    (ExtractGLSide || ExtractBankSide);
            }
        }
        #endregion

        #region Constructor & Events

        public ExtractGLTransactionDlg()
        {
            InitializeComponent();
            // The as cast yields null if the resource is missing or has another type, and the
            // event subscription then throws.
            domainContext = this.Resources["domainContext"] as BankReconciliationDomainContext;
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsEnabled = !domainContext.IsLoading && !domainContext.IsSubmitting;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void BanksDataSource_OnLoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // After every bank load, both bank pickers are cleared so that no bank is preselected
            // from the fresh list. UpdateBindings(false) is called after each reset.
            this.acbFromBank.SelectedItem = null;
            this.acbFromBank.UpdateBindings(false);
            this.acbToBank.SelectedItem = null;
            this.acbToBank.UpdateBindings(false);
        }

        private void ImportDataSource_OnLoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // After every import load, the import picker is cleared in the same way.
            this.acbImport.SelectedItem = null;
            this.acbImport.UpdateBindings(false);
        }

        private void DomainDataSource_OnLoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent overwrites entities that are already in the client cache with the
            // server's current values, discarding local changes, instead of keeping the cached
            // copies.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        #endregion
    }
}

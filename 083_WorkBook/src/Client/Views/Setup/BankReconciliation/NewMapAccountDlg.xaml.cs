/*
 * Dialog that collects a bank name ID, an account number and a GL account ID for a new mapping.
 * Each setter raises change notices for itself and for IsOkButtonEnabled, so the bound OK button
 * is re-evaluated on every edit. The caller reads the three properties in its Closed handler when
 * DialogResult is true.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;

namespace WorkBook.Client.Views.Setup.BankReconciliation
{
    public partial class NewMapAccountDlg : WBChildWindow
    {
        #region Business filelds

        private BankReconciliationDomainContext domainContext;
        private int? _bankNameId;
        private string _accountNo;
        private int? _accId;
        #endregion

        #region Presentation properties

        public int CompId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }
        }

        public int? BankNameId
        {
            get { return _bankNameId; }
            set
            {
                _bankNameId = value;
                this.NotifyPropertyChanged("BankNameId");
                this.NotifyPropertyChanged("IsOkButtonEnabled");
            }
        }
        public string AccountNo
        {
            get { return _accountNo; }
            set
            {
                _accountNo = value;
                this.NotifyPropertyChanged("AccountNo");
                this.NotifyPropertyChanged("IsOkButtonEnabled");
            }
        }

        public int? AccId
        {
            get { return _accId; }
            set
            {
                _accId = value;
                this.NotifyPropertyChanged("AccId");
                this.NotifyPropertyChanged("IsOkButtonEnabled");
            }
        }

        public bool IsOkButtonEnabled
        {
            get
            {
                // OK is allowed only when both IDs are set and the account number has
                // non-whitespace text.
                return !string.IsNullOrWhiteSpace(AccountNo) && BankNameId != null && AccId != null;
            }
        }
        #endregion

        #region Constructors

        public NewMapAccountDlg()
        {
            InitializeComponent();

            // Bindings in the layout resolve against this dialog's own properties.
            LayoutRoot.DataContext = this;        

            this.domainContext = this.Resources["domainContext"] as BankReconciliationDomainContext;
            this.domainContext.PropertyChanged += this.domainContext_PropertyChanged;
        }

        #endregion

        #region Events handling

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The whole dialog is disabled while its domain context is loading or submitting.
            this.IsEnabled = !this.domainContext.IsLoading && !this.domainContext.IsSubmitting;
        }

        private void CancelButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window and raises Closed for the caller.
            this.DialogResult = false;
        }

        private void OkButton_OnClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
        #endregion

    }
}

/*
 * A modal window that builds a balanced general ledger entry from a date range, a from and a to
 * account, and debit and credit amounts on each side. The domain context comes from the XAML
 * resources, and its loading and submitting state disables the whole window while work is in
 * progress. The from-account display text is looked up in the context's loaded accounts, so it is
 * refreshed again when the account data source finishes loading. OK is enabled whenever total
 * debits equal total credits, and the buttons report the choice through DialogResult.
 */
namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
    using System;
    using WorkBook.Client.Controls.CustomChildWindow;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.ComponentModel;
    using System.Linq;
    // using IOC; (namespace held by no part)
    using WorkBook.Server.Services.FinanceAdministrator.Monthly;
    using WorkBook.Client;
    using WorkBook.Client.Helper;

    public partial class CreateGLTransactionDlg : WBChildWindow
    {
        /// <summary>
        /// Taken from the XAML resource with the key "domainContext" in the constructor, so it is
        /// null until then; FromAccount guards against that.
        /// </summary>
        private BankReconciliationDomainContext domainContext;

        #region Properties

        /// <summary>
        /// Read from the current company on every get and never announced as changed, so a binding
        /// sees the value current at the moment it evaluates.
        /// </summary>
        public int CompId { get { return MainPage.Instance.CurrentCompany.CompID; } }

        private DateTime _fromDate;
        public DateTime FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                _fromDate = value;
                NotifyPropertyChanged("FromDate");
            }
        }

        private DateTime _toDate;
        public DateTime ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                _toDate = value;
                NotifyPropertyChanged("ToDate");
            }
        }

        private int _fromAccountId;
        public int FromAccountId
        {
            get
            {
                return _fromAccountId;
            }
            set
            {
                _fromAccountId = value;
                NotifyPropertyChanged("FromAccountId");
                // FromAccount is derived from this id, so its text must be refreshed as well.
                NotifyPropertyChanged("FromAccount");
            }
        }
       
        public string FromAccount
        {
            get
            {
                // Returns an empty string before the context exists, before the accounts are
                // loaded, or when no account has this id. SingleOrDefault throws if two loaded
                // accounts share the same AccId.
                if (domainContext != null)
                {
                    var item = domainContext.FinAccounts.Where(x => x.AccId == this.FromAccountId).SingleOrDefault();
                    if (item != null)
                        return item.ToString();
                }
                return string.Empty;
            }
        }

        private int _toAccountId;
        public int ToAccountId
        {
            get
            {
                return _toAccountId;
            }
            set
            {
                // This setter announces only its own change, because no display text is derived
                // from the to-account.
                _toAccountId = value;
                NotifyPropertyChanged("ToAccountId");
            }
        }


        private decimal _fromAmountDebit;
        public decimal FromAmountDebit
        {
            get
            {
                return _fromAmountDebit;
            }
            set
            {
                _fromAmountDebit = value;
                // Each amount setter also announces the total it feeds and the OK state, because
                // both are computed from the amounts and have no setters of their own.
                NotifyPropertyChanged("FromAmountDebit");
                NotifyPropertyChanged("TotalAmountDebit");
                NotifyPropertyChanged("IsOkButtonEnabled");
            }
        }

        private decimal _toAmountDebit;
        public decimal ToAmountDebit
        {
            get
            {
                return _toAmountDebit;
            }
            set
            {
                _toAmountDebit = value;
                NotifyPropertyChanged("ToAmountDebit");
                NotifyPropertyChanged("TotalAmountDebit");
                NotifyPropertyChanged("IsOkButtonEnabled");
            }
        }

        private decimal _fromAmountCredit;
        public decimal FromAmountCredit
        {
            get
            {
                return _fromAmountCredit;
            }
            set
            {
                _fromAmountCredit = value;
                NotifyPropertyChanged("FromAmountCredit");
                NotifyPropertyChanged("TotalAmountCredit");
                NotifyPropertyChanged("IsOkButtonEnabled");
            }
        }

        private decimal _toAmountCredit;
        public decimal ToAmountCredit
        {
            get
            {
                return _toAmountCredit;
            }
            set
            {
                _toAmountCredit = value;
                NotifyPropertyChanged("ToAmountCredit");
                NotifyPropertyChanged("TotalAmountCredit");
                NotifyPropertyChanged("IsOkButtonEnabled");
            }
        }

        public decimal TotalAmountDebit
        {
            get
            {
                // For example, a from-debit of 100 and a to-debit of 0 give a total debit of 100.
                return this.FromAmountDebit + this.ToAmountDebit;
            }
        }

        public decimal TotalAmountCredit
        {
            get
            {
                return this.FromAmountCredit + this.ToAmountCredit;
            }
        }

        public bool IsOkButtonEnabled
        {
            // For example, debits of 100 + 0 and credits of 0 + 100 give 100 on both sides, which
            // enables OK. When all four amounts are zero the totals are also equal, so OK is
            // enabled.
            get { return TotalAmountDebit == TotalAmountCredit; }
        }


        #endregion

        #region Constructor & Events

        public CreateGLTransactionDlg()
        {
            InitializeComponent();
            // The as cast yields null if the resource is missing or has another type, and the next
            // line then throws.
            domainContext = this.Resources["domainContext"] as BankReconciliationDomainContext;
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The state is recomputed on every property change of the context, so the window is
            // re-enabled once neither a load nor a submit is running.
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

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // A TextBox binding normally pushes its text only when focus leaves the box. Enter
            // pushes it at once, so the totals and the OK state update without leaving the field.
            if (e.Key == Key.Enter)
            {
                (sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
            }
        }

        private void FinAccountsDataSource_OnLoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Now that the accounts exist, the lookup in FromAccount can succeed. It is announced
            // again so the text moves from empty to the account's name.
            this.NotifyPropertyChanged("FromAccount");
        }
        
        #endregion
    }
}

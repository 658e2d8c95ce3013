/*
 * A modal child window that gathers a transaction date, an amount, an account number and a free
 * text for a consolidation entry. Each property setter raises a change notification so bound
 * controls refresh. The OK and Cancel buttons set DialogResult, and the caller reads the four
 * properties after the window closes with a true result.
 */
namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
    using System;
    using WorkBook.Client.Controls.CustomChildWindow;
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook.Client;
    // using IOC; (namespace held by no part)

    public partial class ConsolidateDlg : WBChildWindow
    {

        #region Properties

        /// <summary>
        /// Backing fields for the bound properties. The setters notify on every assignment, even
        /// when the new value equals the old one.
        /// </summary>
        private DateTime _transactionDate;
        private decimal _amount;
        private string _accountNo;
        private string _text;

        public DateTime TransactionDate
        {
            get
            {
                return this._transactionDate;
            }
            set
            {
                this._transactionDate = value;
                NotifyPropertyChanged("TransactionDate");
            }
        }

        public decimal Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
                NotifyPropertyChanged("Amount");
            }
        }

        public string AccountNo
        {
            get
            {
                return this._accountNo;
            }
            set
            {
                this._accountNo = value;
                NotifyPropertyChanged("AccountNo");
            }
        }

        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
                NotifyPropertyChanged("Text");
            }
        }
        
        #endregion

        #region Constructor & Events

        public ConsolidateDlg()
        {
            // Set before InitializeComponent so the date bindings created there start from today's
            // date at midnight.
            TransactionDate = DateTime.Today;
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
        
        #endregion
    }
}

/*
 * Shows the current company's banks in a grid and publishes whichever bank the user picks.
 * Selecting a row sets Instance, which stores the bank in a dependency property, raises a property
 * change, and fires BankChanged with the bank and its currency ISO code. It then either reloads
 * right away, if the view is active, or marks the view dirty. OnLoadData refreshes the bank list
 * and loads currencies through the same domain context, and IsBusy follows that context's load and
 * submit state.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Infrastructure.View;


namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliationManual
{
    /// <summary>
    /// Carries the selected bank and its currency ISO code to BankChanged subscribers.
    /// </summary>
    public class BankChangedEventArgs : EventArgs
    {
        public Bank Bank { get; set; }

        public string IsoCode { get; set; }
    }

    /// <summary>
    /// Bank tab.
    /// </summary>
    /// <version>1.0</version>
    /// <since>.NET .Net 4.0</since>
    public partial class BankAccount
    {
        #region Attributes
        /// <summary>       
        /// A reference to bank reconciliation domain context.
        /// </summary>
        private BankReconciliationDomainContext dc = new BankReconciliationDomainContext();
        #endregion

        #region Properties

        #region BankChange
        public event EventHandler<BankChangedEventArgs> BankChanged;
        protected void OnBankChanged(Server.Services.FinanceAdministrator.Monthly.Bank bank)
        {
            // A null bank raises nothing, so subscribers never get a null Bank from here;
            // bank.Currency must be set, since IsoCode is read from it unchecked.
            if (bank != null && BankChanged != null)
            {
                this.BankChanged(this, new BankChangedEventArgs { Bank = bank, IsoCode = bank.Currency.IsoCode });
            }
        } 
        #endregion

        #region Instance
        /// <summary>
        /// Gets or sets Bank.
        /// </summary>
        public Bank Instance
        {
            get
            {
                return (Bank)GetValue(InstanceProperty);
            }
            set
            {
                SetValue(InstanceProperty, value);
                this.NotifyPropertyChanged("Instance");
                // Raised after SetValue, so handlers that read Instance see the new bank.
                this.OnBankChanged(value);

                // Reload when active, otherwise mark the view dirty.
                if (this.IsActive)
                {
                    // OnLoadData ignores this argument and reloads both banks and currencies.
                    this.OnLoadData(LoadDataOperationArgs.OnLoadEntityListAction);
                }
                else
                {
                    this.IsDirty = true;
                }
            }
        }
        
        /// <summary>
        /// Registered with null metadata, so there is no default and no change callback; the
        /// setter's side effects run only through the CLR property, not through SetValue or
        /// bindings.
        /// </summary>
        public static readonly DependencyProperty InstanceProperty =
   DependencyProperty.Register("Instance", typeof(Bank), typeof(BankAccount), null);
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the BankAccount class.
        /// </summary>
        public BankAccount()
        {
            this.NewLoadDataMethod = true;
            // Hooked before InitializeComponent, so IsBusy tracks every load, including the first
            // one.
            dc.PropertyChanged += new PropertyChangedEventHandler(dc_PropertyChanged);
            InitializeComponent();
            this.DataGridBankAccount.ItemsSource = this.dc.Banks;
        }

        #endregion Constructor
        private void dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy stays true while either a load or a submit is running on dc.
            this.IsBusy = dc.IsLoading || dc.IsSubmitting;
        }
        #region Events

        #region OnLoadData
        /// <summary>
        /// Load bank list.
        /// </summary>
        /// <param name="e">The LoadDataOperation event arguments.</param>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Banks are filtered by MainPage's current company id, while currencies are loaded
            // unfiltered.
            WorkBook.Client.Helper.DomainContextExtensionLoadMergeRefresh.Refresh<Bank>(dc, this.dc.GetBankQuery(MainPage.Instance.CurrentCompany.CompID));            
            this.dc.Load(this.dc.GetCurrenciesQuery());
        }
        #endregion OnLoadData

        private void DataGridBankAccount_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection leaves Instance unchanged, so the last chosen bank stays
            // current.
            if (DataGridBankAccount.SelectedItem != null)
            {
                this.Instance = (Bank)DataGridBankAccount.SelectedItem;
            }
        }

        #endregion Events

    }
}

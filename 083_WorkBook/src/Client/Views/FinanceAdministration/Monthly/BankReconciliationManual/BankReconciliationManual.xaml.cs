using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Views.Prepayment.Payment;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using Infrastructure.View.UriMapper;


namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliationManual
{
    /// <summary>
    /// Bank reconciliation manual.
    /// </summary>
    /// <version>1.0</version>
    /// <since>.NET .Net 4.0</since>
    /// <seealso><seealso cref="System.ComponentModel.INotifyPropertyChanged"/></seealso>
    [UriMapping("FinanceAdministration/Monthly/BankReconciliationManuel")]    
    public partial class BankReconciliationManual
    {
        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether reach subtap is enabled.
        /// </summary>
        private bool _subTapEnabled { get; set; }
        public bool SubTapEnabled
        {
            get
            {
                return  _subTapEnabled;
            }            
            set
            {
                this._subTapEnabled = value;
                this.NotifyPropertyChanged("SubTapEnabled");
            }
        }        
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the BankReconciliationManual class.
        /// </summary>
        public BankReconciliationManual()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();

            this.bankAccount.BankChanged += new EventHandler<BankChangedEventArgs>(bankAccount_BankChanged);

            // Both tabs send their reload request to the same handler.
            this.statementsCheck.ReloadStatements += new StatementsCheck.DoReload(statementsCheck_ReloadStatements);
            this.statements.ReloadStatementsCheck += new Statements.DoReload(statementsCheck_ReloadStatements);
        }
        #endregion Constructor

        #region Events
        void statementsCheck_ReloadStatements(bool reload)
        {
            if (reload)
            {
                // Only the selected tab is reloaded at once, while the check tab is marked dirty
                // so it reloads when next shown.
                BankTapControl.LoadDataSelectedTab(false, true);
                statementsCheck.IsDirty = true;
            }
        }
        void bankAccount_BankChanged(object sender, BankChangedEventArgs e)
        {
            // BankAccount never raises this event with a null bank, so in practice only this
            // branch runs.
            if (e.Bank != null)
            {
                this.SubTapEnabled = true;
                // The header shows the bank title and currency, e.g. "Bank reconciliation - Main -
                // EUR".
                this.bankHeaderText.Text = "Bank reconciliation - " + e.Bank.BankTitle + " - " + e.IsoCode;

                // Notify selected bank changed.
                this.statementsCheck.Instance = e.Bank;
                this.statements.Instance = e.Bank;
            }
            else
            {
                this.SubTapEnabled = false;
            }
        }

        #region OnLoadData
        /// <summary>
        /// Load data.
        /// </summary>
        /// <param name="e">The LoadDataOperation event arguments.</param>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Only the first page load triggers this; other load kinds are left to the tabs.
            if (e== LoadDataOperationArgs.OnLoadAction)
            {
                BankTapControl.LoadDataSelectedTab(true, false);
            }
        }
        #endregion OnLoadData

        private void BankTapControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each tab switch loads data for the newly selected tab.
            BankTapControl.LoadDataSelectedTab(true, true);
        }
        #endregion Events

        
    }
}

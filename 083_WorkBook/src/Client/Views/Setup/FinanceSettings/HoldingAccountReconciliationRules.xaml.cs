/*
 * Edits the bank reconciliation rules for one bank account in a grid and saves them while the user
 * works. Setting BankId clears and reloads both the selected bank and its rules. The bank's
 * arrival sets CurrentBank, which adding a rule needs for its company id. Rule edits and deletions
 * go through SubmitRules, which keeps one submit of the reconciliation context running at a time
 * and repeats it while changes remain. The holding account context is saved separately, from its
 * own property change handler.
 */
namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    using Infrastructure.View;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services;
    using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
    using WorkBook.Server.Services.FinanceAdministrator.Monthly;
    using WorkBook.Server.Services.Setup.Finance;
    using WorkBook.UI.Infrastructure.View;
    using Bank = WorkBook.Server.Services.Setup.Finance.Bank;

    public partial class HoldingAccountReconciliationRules : BaseUserControlView
    {
        private int bankId;
        /// <summary>
        /// Gets or sets a value indicating the Bank Account ID that has online selected.
        /// </summary>
        public int BankId
        {
            get { return this.bankId; }
            set
            {
                // The field is set before loading because loadDataContext reads this.BankId for
                // the rule query; assigning the same id again still clears and reloads everything.
                this.bankId = value;
                this.loadDataContext(value);
            }
        }

        private Bank _currentBank;
        /// <summary>
        /// Gets or sets a value indicating the Bank that has online selected
        /// </summary>
        public Bank CurrentBank
        {
            get
            {
                return this._currentBank;
            }
            set
            {
                this._currentBank = value;
                this.NotifyPropertyChanged("CurrentBank");
            }
        }

        private BankReconciliationDomainContext domainContext = new BankReconciliationDomainContext();
        private HoldingAccountDomainContext holdingAccountContext = new HoldingAccountDomainContext();
        private CreditorInvoiceEntryDomainContext creditorInvoiceEntryContext = new CreditorInvoiceEntryDomainContext();

        public HoldingAccountReconciliationRules()
        {
            this.InitializeComponent();
            this.LayoutRoot.DataContext = this;
            // This handler both keeps IsBusy current and submits the holding account context on
            // its own.
            this.holdingAccountContext.PropertyChanged += this.domainContext_PropertyChanged;
            this.WBAutoCompleteBox.ItemsSource = this.domainContext.FinJournalFileImportSpecs;
            this.wbDataGrid.ItemsSource = this.domainContext.ABRBankReconcileRules;
            this.OnLoadData(false);
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the holding account context drives IsBusy, so loads and submits of the
            // reconciliation rules do not mark the view busy.
            this.IsBusy = this.holdingAccountContext.IsLoading || this.holdingAccountContext.IsSubmitting;
            // Submitting only when idle avoids starting a submit while a load or another submit of
            // this context is running.
            if (!this.IsBusy && e.PropertyName == "HasChanges")
            {
                this.holdingAccountContext.SubmitChanges();
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // The reload flag is ignored; each call loads the import specs again into the set
            // bound to the auto-complete box.
            this.domainContext.Load(this.domainContext.GetFinJournalFileImportSpecQuery());
        }

        private void loadDataContext(int bankId)
        {
            //load bank accounts
            this.holdingAccountContext.Banks.Clear();
            // CurrentBank is set only when this load completes; OnAdd_Clicked does nothing before
            // that point.
            this.holdingAccountContext.Load<Bank>(this.holdingAccountContext.GetSingleBankByIdQuery(bankId)).Completed += (s2, e2) =>
            {
                // select the first item if more than one  
                this.CurrentBank = this.holdingAccountContext.Banks.FirstOrDefault();
                this.VendInvDtlAccountListDDS.Load();
            };

            // Load merges into the existing entity set, so without this clear the rules of a
            // previously selected bank would stay in the grid.
            this.domainContext.ABRBankReconcileRules.Clear();
            this.domainContext.Load(this.domainContext.GetABRBankReconcileRuleQuery(this.BankId));
        }
        private void DataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed first so the cell's new value is on the entity before it is
            // submitted.
            this.wbDataGrid.CommitEdit();
            this.SubmitRules();
        }

        private void SubmitRules()
        {
            // A submit already running picks up later changes once it completes.
            if (this.domainContext.IsSubmitting)
            {
                return;
            }

            this.domainContext.SubmitChanges(op =>
            {
                if (!op.HasError && this.domainContext.HasChanges)
                {
                    // Posting through the dispatcher runs the next submit after this callback,
                    // once IsSubmitting is false. For example, a row deleted during a submit
                    // returns early above and is saved here. After an error, pending changes wait
                    // for the next edit.
                    this.Dispatcher.BeginInvoke(this.SubmitRules);
                }
            }, null);
        }

        private void OnAdd_Clicked(object sender, RoutedEventArgs e)
        {
            if (this.CurrentBank == null)
            {
                return;
            }

            var newRec = new ABRBankReconcileRule();
            newRec.TextFilter = "*";
            newRec.BankId = this.BankId;
            newRec.CompId = this.CurrentBank.CompId;
            // The new rule is not submitted here; it is saved when a cell edit in the grid ends.
            this.domainContext.ABRBankReconcileRules.Add(newRec);
        }

        private void OnDel_Clicked(object sender, RoutedEventArgs e)
        {
            var item = this.wbDataGrid.SelectedItem as ABRBankReconcileRule;
            if (item != null)
            {
                this.domainContext.ABRBankReconcileRules.Remove(item);
                // Unlike adding, a removal is submitted at once.
                this.SubmitRules();
            }
        }

        private void DataSource_LoadingData(object sender, LoadingDataEventArgs e)
        {
        }

    }
}

/*
 * The control edits the lines of one financial journal in a grid bound to a domain context.
 * OnLoadData loads accounts, currencies, VAT codes, banks, the company and the journal's entries
 * in one parallel batch, and OnBatchLoaderDone then sets which rows, columns and buttons are
 * editable from the journal's booked, cancelled, approval, automatic and source state. A cell edit
 * runs from the begin-edit handler, which filters the account lists by entry type, to the
 * edit-ended handler, which fills VAT ids and the transaction type, submits, and recalculates the
 * voucher and journal balances. New rows are inserted and submitted at once, copying voucher,
 * dates and text from the selected row. Other handlers finalise, approve or revert the journal,
 * delete rows, import data, attach voucher files and refresh the bottom grid of matching
 * transactions, with shared flags coordinating these asynchronous steps.
 */
#region Refs

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Import;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.FinanceAdministration;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration
{
    /// <summary>
    /// Interaction logic for FinanceJournalEntry.xaml
    /// </summary>
    public partial class FinanceJournalEntry : BaseUserControlView
    {
        /// <summary>
        /// This is a delagate function, which allow to update the 'Book' - button at the master page.
        /// </summary>
        public event UpdateMasterPageHandler UpdateMasterPageEvent;
        /// <summary>
        /// Handler type for UpdateMasterPageEvent; the shown code raises the event with true only
        /// after the approver check in OnApproveButton_Click succeeds.
        /// </summary>
        public delegate void UpdateMasterPageHandler(bool reload);

        #region Private Fields

        /// <summary>
        /// Backing field for the CompId setter, which raises a change notification only when the
        /// value differs; the CompId getter does not read it.
        /// </summary>
        private int compId = 0;
        
        /// <summary>
        /// Variable which is used for default binding to the domain context
        /// </summary>
        private GeneralLedgerEntryDomainContext domainContext;

        /// <summary>
        /// Variable which is used for the bottom transaction grid
        /// </summary>
        private GeneralLedgerEntryDomainContext domainContext2;

        /// <summary>
        /// The domain context to handle calls for the generation of the voucher number
        /// </summary>
        private VoucherNumberDomainContext voucherDomainContext;

        /// <summary>
        /// Variable which is used if new entry is added or if the same entry should be updated
        /// </summary>
        private FinJournalEntry updatedItem;

        /// <summary>
        /// The newly created entry
        /// </summary>
        private FinJournalEntry newFinEntry = null;

        /// <summary>
        /// Variable which is used for check if a comboxbox has changed
        /// </summary>
        private bool comboBoxChanged = false;

        /// <summary>
        /// pre loaded from seleceted Entry Id
        /// </summary>
        private WorkBook.Server.Services.FinanceAdministrator.Comp company = null;

        /// <summary>
        /// Private fin entry seq id
        /// </summary>
        private int? finSeqId = null;

        /// <summary>
        /// Variable which is used for set true if the finalize process is valid - at the end it should set to isbooked true
        /// </summary>
        private bool finaliseValid = false;

        /// <summary>
        /// Vareable which is used for the voucher check in the setter from Selected
        /// </summary>
        private string tmpVouch = null;

        /// <summary>
        /// While true, OnFinJournalEntryDataGridCellEditEnded returns before it commits or submits
        /// anything; the submit callbacks for new entries reset it to false.
        /// </summary>
        private bool IsSubmittingNewEntity = false;

        /// <summary>
        /// Guard against a second new row being inserted while the submit of the previous one is
        /// still pending; it is cleared in OnFinJournalEntryDataGridAddedNewRow before submitting
        /// and set again in the submit callback, whether the submit failed or not.
        /// </summary>
        private bool allowAddNew = true;

        #endregion

        #region Public Variables

        /// <summary>
        /// Variable which is used for getting the currentFinJournal
        /// </summary>
        public static readonly DependencyProperty CurrentFinJournalProperty = DependencyProperty.Register("CurrentFinJournal", typeof(FinancialJournalList), typeof(FinanceJournalEntry), new PropertyMetadata(new FinancialJournalList()));

        /// <summary>
        /// Get or set the FinancialJournalList
        /// </summary>
        /// <value>FinancialJournalList</value>
        public FinancialJournalList CurrentFinJournal
        {
            // The journal whose entries are shown; its JournalId and JournNo drive every query,
            // and its IsBooked, IsCancelled, IsAutomatic, SourceType and ApprovalStatus decide
            // what may be edited. Approve and revert replace the whole object with a freshly
            // loaded one.
            get { return (FinancialJournalList)GetValue(CurrentFinJournalProperty); }
            set { SetValue(CurrentFinJournalProperty, value); }
        }

        /// <summary>
        /// get of bool, which allow to add the auto add empty rew (if a row with transactions will
        /// be created from e.g. a debitentry view)
        /// </summary>
        public bool AutoAddNewEntry { get; set; }

        /// <summary>
        /// Gets or sets the comp id.
        /// </summary>
        /// <value>The comp id.</value>
        public int CompId
        {
            get
            {
                // The getter always returns the current company's id from MainPage, so every query
                // uses the company selected there, whatever value was last assigned through the
                // setter.
                return MainPage.Instance.CurrentCompany.CompID;
            }
            set
            {
                if (compId != value)
                {
                    compId = value;
                    NotifyPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Known as 'beleg saldo' in vb.6
        /// </summary>
        private decimal? voucerBalance = null;


        /// <summary>
        /// Sum of the one-sided entry amounts that share the selected entry's voucher number;
        /// written only by CalculateBalance, which always assigns a number, so after the first
        /// calculation it is never null.
        /// </summary>
        public decimal? VoucerBalance
        {
            get { return voucerBalance; }
            set
            {
                voucerBalance = value;
                NotifyPropertyChanged("VoucerBalance");
            }
        }

        /// <summary>
        /// Known as 'umbuch saldo' in vb.6
        /// </summary>
        private decimal? journalBalance = null;

        /// <summary>
        /// Sum of the amounts of all one-sided entries in the journal, written by CalculateBalance
        /// together with VoucerBalance.
        /// </summary>
        public decimal? JournalBalance
        {
            get { return journalBalance; }
            set
            {
                journalBalance = value;
                NotifyPropertyChanged("JournalBalance");
            }
        }

        /// <summary>
        /// Filtered view over domainContext.ActivityVats that feeds ACTVatColumn;
        /// ActivityVatList_Filter removes manual correction codes.
        /// </summary>
        private PagedCollectionView ActivityVatList;

        /// <summary>
        /// Filtered view over domainContext.AccountReceivePayVats that feeds ARAPVatColumn through
        /// AccountReceivePayVat_Filter.
        /// </summary>
        private PagedCollectionView ArpVatList;

        /// <summary>
        /// filterAccounts switches the account filters on, and the two types hold the entry type of
        /// the row being edited; OnFinJournalEntryDataGridBeginningEdit sets them and
        /// OnFinJournalEntryDataGridCellEditEnded clears all three, so the lists are only narrowed
        /// during an account cell edit.
        /// </summary>
        private bool filterAccounts = false;
        private int? filterAccType = null;
        private int? filterOffAccType = null;
        /// <summary>
        /// Two views over the same FinJournalEntryAccounts collection so the account and offset
        /// account columns can be filtered by different entry types at the same time.
        /// </summary>
        private PagedCollectionView pcvAccount;
        private PagedCollectionView pcvoffAccount;

        #endregion

        public FinanceJournalEntry()
            : base()
        {
            base.NewLoadDataMethod = true;

            InitializeComponent();

            // Must run after InitializeComponent, because it looks the tax columns up by name in
            // the grid created there.
            HideTaxColumns();

            domainContext2 = new GeneralLedgerEntryDomainContext();
            domainContext = new GeneralLedgerEntryDomainContext();
            // The one-hour send and receive timeouts below apply only to domainContext, so long
            // server calls made through it, such as posting the journal, are not cut off by the
            // default binding timeouts.
            voucherDomainContext = new VoucherNumberDomainContext();

            // Bind domain service to domain context
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            ((WebDomainClient<GeneralLedgerEntryDomainContext.IGeneralLedgerEntryDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
            ((WebDomainClient<GeneralLedgerEntryDomainContext.IGeneralLedgerEntryDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(1, 0, 0);
            base.PressHotKeys += new PressHotKeys(OnPressHotKeys);
            // Adding a row in the grid routes to OnFinJournalEntryDataGridAddedNewRow, which
            // creates the entity and submits it straight away.
            FinJournalEntryDataGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(OnFinJournalEntryDataGridAddedNewRow);
            FinJournalEntryDataGrid.KeyDown += new KeyEventHandler(OnFinJournalEntryDataGridKeyDown);

            // Set datasources
            FinJournalEntryDataGrid.ItemsSource = domainContext.FinJournalEntries;
            // The bottom grid lists ArpTransEqListResults, which are reloaded for the selected
            // entry whenever that grid is visible.
            BottomGrid.ItemsSource = domainContext.ArpTransEqListResults;
            // Runs when the dimension definitions have arrived and appends one auto-complete
            // column per dimension, so these columns appear only after the constructor has
            // returned; their Tag is what lets OnFinJournalEntryDataGridBeginningEdit allow edits
            // on automatic journals.
            void onSuccessAction(object s, EventArgs e)
            {
                foreach (WBAutoCompleteColumn dynamicColumn in DimensionsHelper.GenerateColumns(((DimensionsHelperItemClass)s).Dimensions, "Ledger", false, false))
                {
                    FinJournalEntryDataGrid.Columns.Add(dynamicColumn);
                }
            }

            DimensionsHelper.GetDimensions(onSuccessAction, "Ledger", null, true);

            // The VAT views are created over collections that OnLoadData fills later, so the
            // filters apply as the items arrive.
            ActivityVatList = new PagedCollectionView(domainContext.ActivityVats);
            ActivityVatList.Filter = ActivityVatList_Filter;

            ArpVatList = new PagedCollectionView(domainContext.AccountReceivePayVats);
            ArpVatList.Filter = AccountReceivePayVat_Filter;
            ((WBAutoCompleteColumn)FinJournalEntryDataGrid["ACTVatColumn"]).ItemsSource = ActivityVatList;
            ((WBAutoCompleteColumn)FinJournalEntryDataGrid["ARAPVatColumn"]).ItemsSource = ArpVatList;
            // Filled once in OnBatchLoaderDone with the columns that start out read-only, so that
            // later toggling can restore exactly those columns.
            items = new List<DataGridColumn>();


            pcvAccount = new PagedCollectionView(domainContext.FinJournalEntryAccounts);
            pcvoffAccount = new PagedCollectionView(domainContext.FinJournalEntryAccounts);

            // Both account views sort by sort2 ascending; OnLoadData and the edit handlers replace
            // only their Filter, so the sort order stays in place.
            pcvAccount.SortDescriptions.Add(new System.ComponentModel.SortDescription("sort2", System.ComponentModel.ListSortDirection.Ascending));
            pcvoffAccount.SortDescriptions.Add(new System.ComponentModel.SortDescription("sort2", System.ComponentModel.ListSortDirection.Ascending));
            ((WBAutoCompleteColumn)FinJournalEntryDataGrid["AccNoColumn"]).ItemsSource = pcvAccount;
            ((WBAutoCompleteColumn)FinJournalEntryDataGrid["OffAccNoColumn"]).ItemsSource = pcvoffAccount;
            // Adds the history transfer item to the grid's built-in context menu.
            SetupDataGridContextMenu();
        }

        /// <summary>
        /// Hides VAT codes meant for vendor invoice VAT lines or manual corrections, and anything
        /// that is not an AccountReceivePayVat.
        /// </summary>
        private bool AccountReceivePayVat_Filter(object obj)
        {
            AccountReceivePayVat item = obj as AccountReceivePayVat;

            if (item == null)
                return false;


            if (item.UseOnVendInvVatLine || item.UseOnManualllyCorrection)
                return false;


            return true;
        }

        /// <summary>
        /// Hides activity VAT codes flagged as manual correction codes, and anything that is not an
        /// ActivityVat.
        /// </summary>
        private bool ActivityVatList_Filter(object obj)
        {
            ActivityVat item = obj as ActivityVat;

            if (item == null)
                return false;


            if (item.ManuallyCorrectionCode)
                return false;


            return true;
        }

        /// <summary>
        /// Both inserts go to index 0, so the separator inserted first ends up below the new item,
        /// which sits above it at the very top of the menu.
        /// </summary>
        private void SetupDataGridContextMenu()
        {
            FinJournalEntryDataGrid.contextMenu.Items.Insert(0, new System.Windows.Controls.Separator());

            WBMenuItem contextformula = new WBMenuItem();
            contextformula.Header = "Transfer historical transactions";
            contextformula.Click += ViewAccountHistory_Click;
            contextformula.Icon = Common.Utilities.GUI.GetImage("DatacopyArrow.png");
            FinJournalEntryDataGrid.contextMenu.Items.Insert(0, contextformula);
        }

        private void ViewAccountHistory_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is built from the clicked row, but its result is later written into
            // Selected, which is the row the grid last reported as selected.
            FinJournalEntry item = (FinJournalEntry)FinJournalEntryDataGrid.SelectedItem;

            if (item == null)
                return;


            // Leaves unless at least one side is a type 0 account with a number. Example:
            // EntryType 0 with AccNo "1000" and OffEntryType 1 makes the first part false, so the
            // dialog opens with AccNo "1000" and an empty offset account.
            if ((item.EntryType != 0 || string.IsNullOrEmpty(item.AccNo)) && (item.OffEntryType != 0 || !item.OffEntryType.HasValue || string.IsNullOrEmpty(item.OffAccNo)))
                return;


            // The offset account number is passed only when OffEntryType has a value and is 0,
            // otherwise an empty string goes in its place; the account number likewise only when
            // EntryType is 0.
            AccountHistoryDlg dlg = new AccountHistoryDlg(item.CompId, item.EntryType == 0 ? item.AccNo : string.Empty, !(item.OffEntryType != 0 || !item.OffEntryType.HasValue) ? item.OffAccNo : string.Empty);
            dlg.Closed += delegate (object ss, EventArgs ee)
            {


                // Proceeds only when the dialog closed with a true result; false or null leaves
                // the row unchanged.
                if (dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult.HasValue)
                {
                    var result = dlg.Result;

                    // Nothing is copied while a load or submit is running, since IsBusy mirrors
                    // the context's state.
                    if (Selected != null && result != null && !IsBusy)
                    {

                        Selected.AmountCurr = result.AmountCurr;

                        Selected.Amount = result.Amount;
                        Selected.CurrencyID = result.CurrencyID;
                        Selected.PostText = result.Txt;


                        // The grid's pending edit is committed first so that the copied amount,
                        // currency and text are part of the submitted changes.
                        FinJournalEntryDataGrid.CommitEdit();

                        if (domainContext.HasChanges)
                        {
                            domainContext.SubmitChanges();
                        }
                    }
                }
            };
            dlg.Show();
        }

        /// <summary>
        /// Filter for the account column. When filtering is off or the journal is booked every
        /// account passes; otherwise blocked accounts are removed and only accounts whose EntryType
        /// equals filterAccType stay. Example: filterAccType 1, basic setting 484 not "1", account
        /// EntryType 1 with Automatic null gives false, because Automatic must be explicitly false.
        /// </summary>
        public bool AccACB_Filter(object item)
        {
            FinJournalEntryAccount selected = (FinJournalEntryAccount)item;


            if (!filterAccounts || CurrentFinJournal.IsBooked)
                return true;


            // IsBlocked is read with .Value, so the accounts reaching this point are expected to
            // carry a value for it.
            if (selected.IsBlocked.Value)
                return false;


            // Types 0, 1 and 2 share one rule: with basic setting 484 equal to "1" any account of
            // the type passes, otherwise only accounts whose Automatic is false. Type 3 passes on
            // the type alone.
            switch ((int?)filterAccType)
            {
                case 0:
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(484) == "1")
                        {
                            if (selected.EntryType == 0)
                                return true;
                        }
                        else if (selected.EntryType == 0)
                        {
                            bool? automatic = selected.Automatic;

                            // GetValueOrDefault is false for both false and null, so HasValue is
                            // needed to exclude accounts whose Automatic is null.
                            if ((!automatic.GetValueOrDefault()) && automatic.HasValue)
                                return true;
                        }

                        break;
                    }
                case 1:
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(484) == "1")
                        {
                            if (selected.EntryType == 1)
                                return true;
                        }
                        else if (selected.EntryType == 1)
                        {
                            bool? automatic = selected.Automatic;

                            if (!automatic.GetValueOrDefault() && automatic.HasValue)
                                return true;
                        }

                        break;
                    }
                case 2:
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(484) == "1")
                        {
                            if (selected.EntryType == 2)
                                return true;
                        }
                        else if (selected.EntryType == 2)
                        {
                            bool? automatic = selected.Automatic;

                            if (!automatic.GetValueOrDefault() && automatic.HasValue)
                                return true;
                        }

                        break;
                    }
                case 3:
                    {
                        if (selected.EntryType == 3)
                            return true;

                        break;
                    }
            }


            // Reached for a null or unknown entry type and for accounts failing the checks above,
            // so such rows get an empty list.
            return false;
        }

        /// <summary>
        /// Same rules as AccACB_Filter, but keyed on filterOffAccType, the offset entry type of the
        /// row being edited.
        /// </summary>
        public bool OffAccACB_Filter(object item)
        {
            FinJournalEntryAccount selected = (FinJournalEntryAccount)item;

            if (!filterAccounts || CurrentFinJournal.IsBooked)
                return true;


            if (selected.IsBlocked.Value)
                return false;


            // A row without an offset entry type has a null filterOffAccType, which matches no
            // case and hides every account.
            switch ((int?)filterOffAccType)
            {
                case 0:
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(484) == "1")
                        {
                            if (selected.EntryType == 0)
                                return true;
                        }
                        else if (selected.EntryType == 0)
                        {
                            bool? automatic = selected.Automatic;

                            if ((!automatic.GetValueOrDefault()) && automatic.HasValue)
                                return true;
                        }

                        break;
                    }
                case 1:
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(484) == "1")
                        {
                            if (selected.EntryType == 1)
                                return true;
                        }
                        else if (selected.EntryType == 1)
                        {
                            bool? automatic = selected.Automatic;
                            if ((!automatic.GetValueOrDefault()) && automatic.HasValue)
                                return true;
                        }

                        break;
                    }
                case 2:
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(484) == "1")
                        {
                            if (selected.EntryType == 2)
                                return true;
                        }
                        else if (selected.EntryType == 2)
                        {
                            bool? automatic = selected.Automatic;
                            if ((!automatic.GetValueOrDefault()) && automatic.HasValue)
                                return true;

                        }

                        break;
                    }
                case 3:
                    {
                        if (selected.EntryType == 3)
                            return true;

                        break;
                    }
            }


            return false;
        }

        /// <summary>
        /// Called when [load data].
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs type)
        {
            // A reload request is dropped entirely while a load or submit is running, because
            // IsBusy follows the context's IsLoading and IsSubmitting.
            if (!IsBusy)
            {
                CompId = MainPage.Instance.CurrentCompany.CompID;
                BatchLoaderV2 salesInvoiceBatchLoader = new BatchLoaderV2(this.domainContext);
                // Any open edit is cancelled and the entries cleared before the batch, so the grid
                // shows only rows from the reload started below.
                FinJournalEntryDataGrid.CancelEdit();
                domainContext.FinJournalEntries.Clear();
                
                // Stores the journal's finance sequence id in finSeqId when the call returns.
                salesInvoiceBatchLoader.Add(domainContext.GetFinanceSequence(CurrentFinJournal.JournalId), (s, e) =>
                {
                    finSeqId =
                        ((InvokeOperation<int?>)e.Operation)
                            .Value;
                });

                // Appends the company's currency code to the amount and VAT column headers, for
                // example "Amount - EUR" if the server returns EUR.
                salesInvoiceBatchLoader.Add(domainContext.GetCurrencyIsoCode(CompId), (s, e) =>
                {
                    FinJournalEntryDataGrid["AmountColumn"].Header =
                        WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_AMOUNT + " - " +
                        ((InvokeOperation<string>)e.Operation).Value;
                    FinJournalEntryDataGrid["VatAmtColumn"].Header =
                        WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_VATTAX + " - " +
                        ((InvokeOperation<string>)e.Operation).Value;
                });


                // Reference data is reloaded only on the first load, a screen refresh or when the
                // view is dirty; a plain data refresh reloads just the sequence, currency code and
                // entries.
                if (type == LoadDataOperationArgs.FirstLoad ||
                    type == LoadDataOperationArgs.ScreenRefresh || IsDirty)
                {
                    // The account filters are removed before the accounts are refreshed so the
                    // views hold every account while they reload.
                    pcvAccount.Filter = null;
                    pcvoffAccount.Filter = null;
                    domainContext.CurrencyEntries.Clear();
                    domainContext.Banks.Clear();
                    domainContext.Comps.Clear();
                    domainContext.ActivityVats.Clear();
                    domainContext.AccountReceivePayVats.Clear();
                    // The accounts are refreshed through the merge-refresh helper outside the
                    // batch, so OnBatchLoaderDone does not wait for them.
                    DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetFinJournalEntryAccountQuery(CompId));
                    salesInvoiceBatchLoader.Add(domainContext.GetCurrencyQuery());
                    salesInvoiceBatchLoader.Add(domainContext.GetActVatFinanceQuery(CompId));
                    salesInvoiceBatchLoader.Add(domainContext.GetArpVatFinanceQuery(CompId));
                    salesInvoiceBatchLoader.Add(domainContext.GetBankQuery(CompId));
                    salesInvoiceBatchLoader.Add(domainContext.GetCompanyQuery(CompId));

                    // Sales tax codes are fetched only once, on the first load, and only when
                    // SalesTaxMethodID is not 3, the same value on which HideTaxColumns shows the
                    // sales tax columns.
                    if (type == LoadDataOperationArgs.FirstLoad)
                    {
                        if (MainPage.Instance.CurrentCompany.SalesTaxMethodID != 3)
                        {
                            salesInvoiceBatchLoader.Add(domainContext.GetSalesTaxCodesQuery());
                        }
                    }
                }

                // The journal's entries are fetched on every reload, filtered by company and
                // journal number.
                salesInvoiceBatchLoader.Add(domainContext.GetFinJournalEntryQuery(CompId, CurrentFinJournal.JournNo));
                salesInvoiceBatchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);

                // OnBatchLoaderDone applies the journal state to the grid after the batch
                // finishes.
                salesInvoiceBatchLoader.Completed += OnBatchLoaderDone;
            }
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            // Comps is emptied only on a full reload, so after a data refresh the company loaded
            // earlier is picked up again.
            this.company = domainContext.Comps.FirstOrDefault();

            // finaliseValid is set by a successful posting; the journal is marked booked locally
            // here, after the reload that follows posting, and the flag is consumed so later
            // reloads do not repeat it.
            if (finaliseValid)
            {
                finaliseValid = false;

                CurrentFinJournal.IsBooked = true;
            }

            // One-shot request to start with an empty row, cleared before the row is added.
            if (AutoAddNewEntry)
            {
                AutoAddNewEntry = false;

                FinJournalEntryDataGrid.AddNewRow();
            }

            // A null approval status counts as 0.
            int approvalStatus = 0;

            if (CurrentFinJournal.ApprovalStatus != null)
                approvalStatus = CurrentFinJournal.ApprovalStatus.Value;

            // The grid is read-only for booked or cancelled journals and for approval status 20 or
            // more; for example an unbooked journal with status 20 becomes read-only.
            FinJournalEntryDataGrid.IsReadOnly = CurrentFinJournal.IsBooked || CurrentFinJournal.IsCancelled || approvalStatus >= 20;

            // Adding is allowed only when the journal is editable as above, not automatic, and its
            // SourceType is 1 or 3; SourceType 2 therefore disables it. Delete starts with the
            // same state.
            AddRecordButton.IsEnabled = CurrentFinJournal.IsBooked || CurrentFinJournal.IsCancelled || approvalStatus >= 20 || CurrentFinJournal.IsAutomatic || (CurrentFinJournal.SourceType != 1 && CurrentFinJournal.SourceType != 3) ? false : true;
            DeleteRecordButton.IsEnabled = this.AddRecordButton.IsEnabled;



            // For SourceType 3 deleting is re-enabled regardless of the booked, cancelled,
            // approval or automatic state.
            if (CurrentFinJournal.SourceType == 3)
            {
                DeleteRecordButton.IsEnabled = true;
            }

            // Finalising stays enabled for journals awaiting approval; only booked or cancelled
            // journals disable it.
            FinaliseButton.IsEnabled = CurrentFinJournal.IsBooked || CurrentFinJournal.IsCancelled ? false : true;

            if (Selected != null)
            {
                // Keeps the selected entry's voucher number in tmpVouch.
                tmpVouch = Selected.VouchNo;

            }

            CalculateBalance(Selected);

            // Captured only while the list is empty, on the first completed load; the loops below
            // change IsReadOnly, so capturing later would record the modified flags instead of the
            // declared ones.
            if (items.Count == 0)
            {
                foreach (var column in FinJournalEntryDataGrid.Columns)
                {
                    if (column.IsReadOnly)
                    {
                        items.Add(column);
                    }
                }
            }


            // For an unbooked SourceType 3 journal the grid itself is made editable but every
            // column is locked except the posting date and currency rate columns.
            if (CurrentFinJournal.SourceType == 3 && !CurrentFinJournal.IsBooked)
            {
                FinJournalEntryDataGrid.IsReadOnly = false;

                foreach (var column in FinJournalEntryDataGrid.Columns)
                {
                    column.IsReadOnly = true;
                }

                FinJournalEntryDataGrid["PostDateCol"].IsReadOnly = false;
                FinJournalEntryDataGrid["CurrencyRate"].IsReadOnly = false;
            }
            else
            {
                // In every other case each column not captured as read-only at first load is
                // unlocked again; the grid-level IsReadOnly set above still decides whether
                // editing is possible.
                foreach (var column in FinJournalEntryDataGrid.Columns)
                {
                    if (!items.Contains(column))
                    {
                        column.IsReadOnly = false;
                    }
                }
            }


            // Booked journals open on the first entry; open journals select the last entry and
            // scroll to it.
            if (CurrentFinJournal.IsBooked)
            {
                FinJournalEntryDataGrid.SelectedItem = domainContext.FinJournalEntries.FirstOrDefault();

            }
            else
            {
                FinJournalEntryDataGrid.SelectedItem = domainContext.FinJournalEntries.LastOrDefault();
                FinJournalEntryDataGrid.ScrollIntoView(domainContext.FinJournalEntries.LastOrDefault(), false);
            }
        }

        private List<DataGridColumn> items;


        /// <summary>
        /// Automatic journals allow only dimension columns, plus the posting date and currency rate
        /// columns when SourceType is 3; other journals cancel every edit unless SourceType is 1.
        /// </summary>
        private void OnFinJournalEntryDataGridBeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {

            if (CurrentFinJournal.IsAutomatic)
            {
                if ((e.Column is WBAutoCompleteColumn && (e.Column as WBAutoCompleteColumn).Tag != null && (e.Column as WBAutoCompleteColumn).Tag is WorkBook.Server.Services.Dimensions.Dimension)
                    ||
                    (CurrentFinJournal.SourceType == 3 &&
                    (e.Column == FinJournalEntryDataGrid["PostDateCol"] || e.Column == FinJournalEntryDataGrid["CurrencyRate"])))
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (CurrentFinJournal.SourceType != 1)
                {
                    e.Cancel = true;
                }
            }

            // For the two account columns the row's entry type is stored and the matching filter
            // attached, then the dropdown's source is refreshed so it lists only accounts of that
            // type. Example: a row with EntryType 2 shows only type 2 accounts.
            if (e.Column == FinJournalEntryDataGrid["AccNoColumn"] || e.Column == FinJournalEntryDataGrid["OffAccNoColumn"])
            {
                var item = e.Row.DataContext as FinJournalEntry;

                if (item != null)
                {

                    if (e.Column == FinJournalEntryDataGrid["AccNoColumn"])
                    {
                        filterAccType = item.EntryType;
                        if (pcvAccount.Filter == null)
                            pcvAccount.Filter = AccACB_Filter;

                    }
                    if (e.Column == FinJournalEntryDataGrid["OffAccNoColumn"])
                    {
                        filterOffAccType = item.OffEntryType;
                        if (pcvoffAccount.Filter == null)
                            pcvoffAccount.Filter = OffAccACB_Filter;

                    }

                    // filterAccounts must be true before the refresh, since both filters return
                    // true for every item while it is false.
                    filterAccounts = true;

                    ((AutoCompleteCollectionWrapper<PagedCollectionView>)((WBAutoCompleteColumn)e.Column).ItemsSource).SourceCollection.Refresh();

                }
            }
            // Set even when the edit was cancelled above, so updatedItem always points at the row
            // the user last tried to edit.
            updatedItem = (e.Row.DataContext as FinJournalEntry);
        }

        /// <summary>
        /// Runs after each cell edit: derives VAT ids and the transaction type from the changed
        /// fields, submits the change, and on success refreshes the selection, balances, bottom
        /// grid and summary control. updatedItem must be set by a preceding begin-edit or selection
        /// change.
        /// </summary>
        private void OnFinJournalEntryDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // After a combo box selection updatedItem keeps the row captured when editing began
            // instead of taking the row from the event.
            if (!comboBoxChanged)
            {
                updatedItem = (e.Row.DataContext as FinJournalEntry);
            }
            // Clearing the filters here makes the account views show every account again until the
            // next account cell edit begins.
            filterAccounts = false;
            filterAccType = null;
            filterOffAccType = null;
            pcvAccount.Filter = null;
            pcvoffAccount.Filter = null;

            //Prevent the updated item from being save twice
            if (!domainContext.HasChanges || domainContext.IsSubmitting || domainContext.IsLoading || IsSubmittingNewEntity ||
                IsBusy)
                return;
            // Commits the row edit so the entity holds the new cell value before the lookups below
            // read it.
            FinJournalEntryDataGrid.CommitEdit();
            // For the offset column the VAT id is copied from the chosen account of the same
            // company and type: ArpVatId for types 1 to 3, ActVatId for type 0. When the account
            // has no VAT id the row keeps its current one; for example OffEntryType 2 and an
            // account with ArpVatId 7 sets 7.
            if (e.Column == FinJournalEntryDataGrid["OffAccNoColumn"]) // OffAccACB
            {
                if (!string.IsNullOrEmpty(updatedItem.OffAccNo))
                {
                    if (updatedItem.OffEntryType == 1)
                    {
                        FinJournalEntryAccount chngitem = domainContext.FinJournalEntryAccounts
                            .FirstOrDefault(x => x.AccNo == updatedItem.OffAccNo && updatedItem.CompId == x.CompId && x.EntryType == 1);

                        if (chngitem != null)
                            updatedItem.ArpVatId = chngitem.ArpVatId ?? updatedItem.ArpVatId;
                    }
                }

                if (!string.IsNullOrEmpty(updatedItem.OffAccNo))
                {
                    if (updatedItem.OffEntryType == 2)
                    {
                        FinJournalEntryAccount chngitem = domainContext.FinJournalEntryAccounts
                            .FirstOrDefault(x => x.AccNo == updatedItem.OffAccNo && updatedItem.CompId == x.CompId && x.EntryType == 2);

                        if (chngitem != null)
                            updatedItem.ArpVatId = chngitem.ArpVatId ?? updatedItem.ArpVatId;
                    }
                }

                if (!string.IsNullOrEmpty(updatedItem.OffAccNo))
                {
                    if (updatedItem.OffEntryType == 3)
                    {
                        FinJournalEntryAccount chngitem = domainContext.FinJournalEntryAccounts
                            .FirstOrDefault(x => x.AccNo == updatedItem.OffAccNo && x.CompId == updatedItem.CompId && x.EntryType == 3);

                        if (chngitem != null)
                            updatedItem.ArpVatId = chngitem.ArpVatId ?? updatedItem.ArpVatId;
                    }
                }

                if (updatedItem.OffEntryType == 0)
                {
                    FinJournalEntryAccount chngitem2 = domainContext.FinJournalEntryAccounts
                        .FirstOrDefault(x => x.AccNo == updatedItem.OffAccNo && x.CompId == updatedItem.CompId && x.EntryType == 0);

                    if (chngitem2 != null)
                        updatedItem.ActVatId = chngitem2.ActVatId ?? updatedItem.ActVatId;
                }
            }

            // Same lookup for the account column, keyed on AccNo and EntryType.
            if (e.Column == FinJournalEntryDataGrid["AccNoColumn"])
            {
                if (!string.IsNullOrEmpty(updatedItem.AccNo) && updatedItem.EntryType == 1)
                {
                    FinJournalEntryAccount chngitem = domainContext.FinJournalEntryAccounts
                        .FirstOrDefault(x => x.AccNo == updatedItem.AccNo && updatedItem.CompId == x.CompId && x.EntryType == 1);

                    if (chngitem != null)
                        updatedItem.ArpVatId = chngitem.ArpVatId ?? updatedItem.ArpVatId;
                }

                if (!string.IsNullOrEmpty(updatedItem.AccNo) && updatedItem.EntryType == 2)
                {
                    FinJournalEntryAccount chngitem = domainContext.FinJournalEntryAccounts
                        .FirstOrDefault(x => x.AccNo == updatedItem.AccNo && updatedItem.CompId == x.CompId && x.EntryType == 2);

                    if (chngitem != null)
                        updatedItem.ArpVatId = chngitem.ArpVatId ?? updatedItem.ArpVatId;
                }

                if (!string.IsNullOrEmpty(updatedItem.AccNo) && updatedItem.EntryType == 3)
                {
                    FinJournalEntryAccount chngitem = domainContext.FinJournalEntryAccounts
                        .FirstOrDefault(x => x.AccNo == updatedItem.AccNo && x.CompId == updatedItem.CompId && x.EntryType == 3);

                    if (chngitem != null)
                        updatedItem.ArpVatId = chngitem.ArpVatId ?? updatedItem.ArpVatId;
                }

                if(updatedItem.EntryType == 0)
                {
                    FinJournalEntryAccount chngitem = domainContext.FinJournalEntryAccounts
                        .FirstOrDefault(x => x.AccNo == updatedItem.AccNo && x.CompId == updatedItem.CompId && x.EntryType == 0);

                    if (chngitem != null)
                        updatedItem.ActVatId = chngitem.ActVatId ?? updatedItem.ActVatId;
                }
            }


            // When either type column changed and both sides are type 0, the receivable/payable
            // VAT id is cleared.
            if (e.Column == FinJournalEntryDataGrid["OffEntryColumn"] || e.Column == FinJournalEntryDataGrid["EntryTypeColumn"])
            {
                if (updatedItem.EntryType == 0)
                {
                    if (updatedItem.OffEntryType != null)
                    {
                        if (updatedItem.OffEntryType == 0)
                        {
                            updatedItem.ArpVatId = null;
                        }
                    }
                }
            }

            // When GetOriginal returns null there are no stored values to compare against, so the
            // block below is skipped and only the lookups above apply.
            FinJournalEntry original = updatedItem.GetOriginal() as FinJournalEntry;
            if (original != null)
            {
                // Check if changes are done
                if (domainContext.HasChanges)
                {
                    // A changed account or offset account number marks the bottom grid for
                    // reloading after the submit succeeds.
                    if (updatedItem.AccNo != original.AccNo || updatedItem.OffAccNo != original.OffAccNo)
                    {
                        UpdateBottonGrid = true;
                    }

                    // Check if changed date valid (if not set back)
                    if (updatedItem.PostDate != original.PostDate)
                    {
                        // Clearing the posting date rejects every pending change in the context
                        // and ends here, without submitting or resetting comboBoxChanged.
                        if (!updatedItem.PostDate.HasValue)
                        {
                            domainContext.RejectChanges();
                            return;
                        }

                        // The voucher date follows the posting date.
                        updatedItem.VouchDate = updatedItem.PostDate;
                    }
                    else if (updatedItem.EntryType != original.EntryType)
                    {
                        // The chain handles only the first difference found, in the order posting
                        // date, entry type, offset entry type, amount, account numbers. A new
                        // entry type clears the account id; types 1 and 2 lose their VAT values,
                        // other types their transaction type.
                        updatedItem.AccNoID = null;

                        if (updatedItem.EntryType == 1 || updatedItem.EntryType == 2)
                        {
                            updatedItem.VatAmtCurr = null;
                            updatedItem.VatAmt = null;
                            updatedItem.ActVatId = null;
                            updatedItem.ArpVatId = null;
                        }
                        else
                        {
                            updatedItem.ArpTransType = null;
                        }

                        UpdateArpTransType(updatedItem);
                    }
                    else if (updatedItem.OffEntryType != original.OffEntryType)
                    {
                        // A new offset entry type clears the offset account id, and the
                        // transaction type unless the new type is 1 or 2.
                        updatedItem.OffAccNoID = null;

                        if (updatedItem.OffEntryType != 1 && updatedItem.OffEntryType != 2)
                        {
                            updatedItem.ArpTransType = null;
                        }

                        UpdateArpTransType(updatedItem);
                    }
                    else if (updatedItem.AmountCurr != original.AmountCurr)
                    {
                        // An amount change recomputes the transaction type and reloads the bottom
                        // grid if it is visible.
                        UpdateArpTransType(updatedItem);

                        UpdateArpTransEqList();
                    }
                    else
                    {

                        // Runs only when the offset account number changed to a non-blank value;
                        // for type 0 it clears the offset description and takes the account's
                        // activity VAT id.
                        if (updatedItem.OffAccNo != original.OffAccNo &&
                                 updatedItem.OffAccNo != null && !updatedItem.OffAccNo.Trim().Equals(string.Empty))
                        {

                            if (updatedItem.OffEntryType == 0)
                            {
                                updatedItem.OffAccDescr = string.Empty;

                                int? accVatId = domainContext.FinJournalEntryAccounts.Where(
                                        item =>
                                        item.EntryType == 0 &&
                                        item.AccNo == updatedItem.OffAccNo &&
                                        item.CompId == updatedItem.CompId).Select(item =>
                                                                    item.ActVatId).FirstOrDefault();

                                // If the account has no activity VAT id, the company's finance
                                // default ActivityVATIDFinance is used.
                                updatedItem.ActVatId = !accVatId.HasValue ? domainContext.Comps.Select(item => item.ActivityVATIDFinance).FirstOrDefault() : accVatId;
                            }
                            // For types 1 to 3 the account's ArpVatId is copied as is, so an
                            // account without one clears the row's value.
                            if (updatedItem.OffEntryType == 1)
                            {
                                updatedItem.ArpVatId = domainContext.FinJournalEntryAccounts.Where(
                                        item =>
                                        item.EntryType == 1 &&
                                        item.AccNo == updatedItem.OffAccNo &&
                                        item.CompId == updatedItem.CompId).Select(item =>
                                                                    item.ArpVatId).FirstOrDefault();
                            }

                            if (updatedItem.OffEntryType == 2)
                            {
                                updatedItem.ArpVatId = domainContext.FinJournalEntryAccounts.Where(
                                        item =>
                                        item.EntryType == 2 &&
                                        item.AccNo == updatedItem.OffAccNo &&
                                        item.CompId == updatedItem.CompId).Select(item =>
                                                                    item.ArpVatId).FirstOrDefault();
                            }

                            if (updatedItem.OffEntryType == 3)
                            {
                                updatedItem.ArpVatId = domainContext.FinJournalEntryAccounts.Where(
                                        item =>
                                        item.EntryType == 3 &&
                                        item.AccNo == updatedItem.OffAccNo &&
                                        item.CompId == updatedItem.CompId).Select(item =>
                                                                    item.ArpVatId).FirstOrDefault();
                            }
                        }
                        else if (updatedItem.AccNo != original.AccNo &&
                                 updatedItem.AccNo != null && !updatedItem.AccNo.Trim().Equals(string.Empty))
                        {

                            // Same rules for a changed, non-blank account number; the offset
                            // description is cleared here too.
                            if (updatedItem.EntryType == 0)
                            {
                                updatedItem.OffAccDescr = string.Empty;

                                int? accVatId = domainContext.FinJournalEntryAccounts.Where(item => item.EntryType == 0 && item.AccNo == updatedItem.AccNo && item.CompId == updatedItem.CompId).Select(item => item.ActVatId).FirstOrDefault();
                                updatedItem.ActVatId = !accVatId.HasValue ? domainContext.Comps.Select(item => item.ActivityVATIDFinance).FirstOrDefault() : accVatId;
                            }
                            else if (updatedItem.EntryType == 3)
                            {
                                // For type 3 the company default is used only when no matching
                                // account exists; a found account with a null ActVatId sets null.
                                FinJournalEntryAccount chng = domainContext.FinJournalEntryAccounts.FirstOrDefault(
                                        x => x.EntryType == 3 && x.AccNo == updatedItem.AccNo && x.CompId == updatedItem.CompId);
                                updatedItem.ActVatId = chng == null ? domainContext.Comps.Select(item => item.ActivityVATIDFinance).FirstOrDefault() : chng.ActVatId;
                            }

                            if (updatedItem.EntryType == 1)
                            {
                                updatedItem.ArpVatId = domainContext.FinJournalEntryAccounts.Where(item => item.EntryType == 1 && item.AccNo == updatedItem.AccNo && item.CompId == updatedItem.CompId).Select(item => item.ArpVatId).FirstOrDefault();
                            }
                            else if (updatedItem.EntryType == 2)
                            {
                                updatedItem.ArpVatId = domainContext.FinJournalEntryAccounts.Where(item => item.EntryType == 2 && item.AccNo == updatedItem.AccNo && item.CompId == updatedItem.CompId).Select(item => item.ArpVatId).FirstOrDefault();
                            }
                            else if (updatedItem.EntryType == 3)
                            {
                                updatedItem.ArpVatId = domainContext.FinJournalEntryAccounts.Where(x => x.EntryType == 3 && x.AccNo == updatedItem.AccNo && x.CompId == updatedItem.CompId).Select(x => x.ArpVatId).FirstOrDefault();
                            }
                        }
                    }
                }
            }
            // Reset before the submit, so the next edit takes its row from the event again.
            comboBoxChanged = false;

            FinJournalEntryDataGrid.CommitEdit();
            // Submits only when changes remain and no submit is already running; a failed submit
            // rejects every pending change in the context.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                domainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    if (((SubmitOperation)s2).HasError)
                    {
                        domainContext.RejectChanges();
                        return;
                    }

                    // Selected is set only after the submit, so the balance and bottom grid
                    // reflect saved values.
                    Selected = updatedItem;

                    // used in case to events fast and get data are refreshed instead of local changed data correct 
                    if (IWasAddingButThenIStopped)
                    {
                        // If a new row was requested while this change was pending, the add is
                        // retried now that the context has no changes left.
                        OnFinJournalEntryDataGridAddedNewRow();
                    }

                    CalculateBalance(Selected);


                    if (UpdateBottonGrid)
                    {
                        // Uses updatedItem's currency amount and entry type; the flag is cleared
                        // afterwards so the next submit does not reload again.
                        DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetArpTransEqListQuery(CompId, updatedItem.JournEntryId, updatedItem.AmountCurr, updatedItem.EntryType));
                     
                        UpdateBottonGrid = false;
                    }

                    // Reloads the summary control, which shows figures for the selected entry.
                    FinanceJournalEntryControl.LoadData();
                };
            }
        }

        /// <summary>
        /// Reloads the bottom grid for updatedItem only while it is visible;
        /// OnShowbototmgridPressed reloads it when it is shown again.
        /// </summary>
        private void UpdateArpTransEqList()
        {
            // Refresh bottom datagrid
            if (((FrameworkElement)GridBottomDataGrid).Visibility == Visibility.Visible)
            {
                DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetArpTransEqListQuery(CompId, updatedItem.JournEntryId, updatedItem.AmountCurr, updatedItem.EntryType));
            }
        }

        /// <summary>
        /// Sets ArpTransType from the sign of Amount, seen from the receivable/payable side. If the
        /// entry side is type 1 or 2 it decides with multiplier 1; otherwise the offset type
        /// decides with -1. Example: EntryType 0, OffEntryType 2, Amount 100 gives -100, not above
        /// 0, so 1. A null Amount makes the comparison false; types other than 1 and 2 leave the
        /// value unchanged.
        /// </summary>
        private void UpdateArpTransType(FinJournalEntry updatedItem)
        {
            int? type = 0;
            int mulitplier = 0;

            if (updatedItem.EntryType == 1 || updatedItem.EntryType == 2)
            {
                type = updatedItem.EntryType;
                mulitplier = 1;
            }
            else
            {
                type = updatedItem.OffEntryType;
                mulitplier = -1;
            }

            if (type == 1)
            {
                updatedItem.ArpTransType = updatedItem.Amount * mulitplier > 0 ? 1 : 3;
            }
            else if (type == 2)
            {
                updatedItem.ArpTransType = updatedItem.Amount * mulitplier > 0 ? 3 : 1;
            }
        }

        /// <summary>
        /// Called when [currency entry combo box loaded].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnCurrencyEntryComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            ((WBAutoCompleteComboBox)sender).ItemsSource = domainContext.CurrencyEntries;
        }

        private void OnAccNoComboBoxLoaded(object sender, RoutedEventArgs e)
        {
        }

        private void OnOffAccNoComboBoxLoaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Called when [off entry type combo box loaded].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnOffEntryTypeComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            // The offset type list comes from enum header 103 ordered by value, with a blank item
            // of value -1 in front.
            WBAutoCompleteComboBox combobox = (WBAutoCompleteComboBox)sender;

            List<EnumDescr> offEntryTypes = EnumMessageBasicSettingHelper.GetEnumDescr(103).OrderBy(item => item.EnumVal).ToList();
            offEntryTypes.Insert(0, new EnumDescr() { EnumVal = -1, EnumDescr1 = " ", EnumHdrId = 103 });
            combobox.ItemsSource = offEntryTypes;
        }

        /// <summary>
        /// This method is used to figure out if the change is done in comboBox (and not afterwards the cell was left)
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void OnOffEntryTypeComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selection that is not an enum item clears the offset type; the flag tells the
            // edit-ended handler to keep updatedItem.
            var comboBox = sender as ComboBox;

            if (!(comboBox.SelectedItem is EnumDescr))
            {
                updatedItem.OffEntryType = null;
            }

            comboBoxChanged = true;
        }

        /// <summary>
        /// Adds the new row.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnAddRecordButtonClick(object sender, RoutedEventArgs e)
        {
            FinJournalEntryDataGrid.AddNewRow();
        }

        /// <summary>
        /// Deletes the selected row.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnDeleteRecordButtonClick(object sender, RoutedEventArgs e)
        {
            RemoveSelectedRow();
        }

        /// <summary>
        /// Called when [finalise button click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnFinaliseButtonClick(object sender, RoutedEventArgs e)
        {
            // Posting starts only after the user confirms this message with OK.
            var chBox = new WorkBookMessageInputBox("WorkBook", Client.Helper.EnumMessageBasicSettingHelper.GetMessage(63642), MessageBoxButtons.OKCancel, MessageBoxType.Warning);
            chBox.Closed += new EventHandler(OnFinaliseConfirmMessageBoxClosed);
            chBox.Show();
        }

        /// <summary>
        /// Called when [finalise confirm message box closed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnFinaliseConfirmMessageBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox box = sender as WorkBookMessageInputBox;

            if (box.MessageBoxResult == MessageBoxResult.OK)
            {
                // IsBusy is set before posting starts and recomputed from the context when the
                // call completes.
                IsBusy = true;
                domainContext.FinPostJournal(CompId, CurrentFinJournal.JournNo, true, false, false).Completed += new EventHandler(OnFinaliseJournalEntryCompleted);
            }
        }

        private void OnFinaliseJournalEntryCompleted(object sender, EventArgs e)
        {
            // IsBusy is recomputed before the reload, because OnLoadData ignores requests while it
            // is true; OnBatchLoaderDone then marks the journal booked from finaliseValid.
            finaliseValid = ((InvokeOperation)sender).HasError ? false : true;
            OnDomainContextPropertyChanged(domainContext, null);

            LoadData();

            if (finaliseValid)
                WorkBookMessageInputBox.Show(WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_MESSAGE_JOURNALFINALIZED);
        }

        /// <summary>
        /// After a Yes, the server checks and adds approvers; on failure the screen is refreshed.
        /// On success the journal header is reloaded through a separate GeneralLedgerDomainContext,
        /// replaces CurrentFinJournal, and the screen is refreshed and a message shown.
        /// </summary>
        private void OnApproveButton_Click(object sender, RoutedEventArgs e)
        {
            var msgBox = new WorkBookMessageInputBox("WorkBook", WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_MESSAGE_AREYOUSUREYOUWISHTOAPPROVETHIS, MessageBoxButtons.YesNo, MessageBoxType.Question);
            msgBox.Closed += ((s2, e2) =>
            {
                if (msgBox.MessageBoxResult != MessageBoxResult.Yes)
                    return;
                domainContext.FinJournalCheckAndAddApprovers(CurrentFinJournal.CompId, CurrentFinJournal.JournNo).Completed += ((s3, e3) =>
                {
                    var ios = s3 as InvokeOperation;

                    if (ios.HasError)
                    {
                        OnLoadData(LoadDataOperationArgs.ScreenRefresh);
                        return;
                    }
                    var domainContextFinJournalList = new GeneralLedgerDomainContext();
                    domainContextFinJournalList.Load(domainContextFinJournalList.GetOpenedFinancialJournalListsByCompanyIdQuery(
                    CurrentFinJournal.CompId).Where(p => p.JournalId == CurrentFinJournal.JournalId)).Completed += ((s4, e4) =>
                    {
                        var refreshDdFinJournalList = (s4 as LoadOperation<FinancialJournalList>).Entities.FirstOrDefault();
                        // If the journal is no longer among the opened journals, nothing is
                        // replaced or refreshed.
                        if (refreshDdFinJournalList == null)
                            return;
                        CurrentFinJournal = refreshDdFinJournalList;
                        OnLoadData(LoadDataOperationArgs.ScreenRefresh);
                        WorkBookMessageInputBox.Show(WorkBook.SharedResources.Language.Strings.IDS_GENERALLEDGER_APPROVED_MESSAGE);


                    });
                    // Raised as soon as the reload has been started, without waiting for it to
                    // finish.
                    if (UpdateMasterPageEvent != null)
                        UpdateMasterPageEvent(true);
                });
            });


            msgBox.Show();
        }

        private void OnFinJournalEntryDataGridKeyDown(object sender, KeyEventArgs e)
        {
            // Only the remove-record hot key is handled here; other keys pass through unchanged.
            if (FinJournalEntryDataGrid.CheckHotKey(e) != WBDataGrid.ActionType.RemoveRecord)
            {
                return;
            }
            RemoveSelectedRow();
            e.Handled = true;
        }

        private void OnPressHotKeys(WorkBook.UI.Infrastructure.View.HotKeys.HotKeyEventArgs e)
        {
            if (e.HotKeys == WorkBook.UI.Infrastructure.View.HotKeys.HotKeyEventArgs.HotKeyTypes.MasterDataNewRecord)
            {
                FinJournalEntryDataGrid.AddNewRow();
            }
            // Every hot key is marked handled, including ones that do nothing here.
            e.Handled = true;
        }

        /// <summary>
        /// Skipped while the context is busy and for SourceType 3. Pending changes block the add:
        /// the flag set here makes the edit-ended submit callback call this method again. The new
        /// entry copies voucher, dates, text and types from Selected, or gets today's date, and is
        /// submitted at once.
        /// </summary>
        private void OnFinJournalEntryDataGridAddedNewRow()
        {
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;
    
            if (CurrentFinJournal.SourceType == 3)
                return;

            IWasAddingButThenIStopped = false;
            FinJournalEntryDataGrid.CommitEdit();

            if (domainContext.HasChanges)
            {
                IWasAddingButThenIStopped = true;
                return;
            }

            // Selected is taken from the grid here so the new row copies the values of the row the
            // user is on.
            Selected = FinJournalEntryDataGrid.SelectedItem as FinJournalEntry;

            if (!allowAddNew)
                return;

            allowAddNew = false;

            FinJournalEntry jour = new FinJournalEntry();

            if (Selected != null)
            {
                jour.VouchNo = Selected.VouchNo;
                jour.PostDate = Selected.PostDate;
                jour.PostText = Selected.PostText;
                jour.VouchDate = Selected.VouchDate;
                jour.EntryType = selected.EntryType;
                jour.OffEntryType = selected.OffEntryType;
            }
            else
            {
                // SpecifyKind replaces the Local kind that DateTime.Today carries with
                // Unspecified.
                jour.PostDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                jour.VouchDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
            }
            jour.JournNo = CurrentFinJournal.JournNo;
            jour.CompId = CompId;

            
           
            jour.CurrencyID = MainPage.Instance.CurrentCompany.CurrencyID;

            domainContext.FinJournalEntries.Add(jour);

            // On success the new entry is selected and, through the dispatcher so the grid has
            // updated first, focused, scrolled to its second column and put into edit mode; on
            // failure all pending changes are rejected.
            domainContext.SubmitChanges().Completed += (s, e) =>
            {
                SubmitOperation invokeOperation = s as SubmitOperation;

                if (!invokeOperation.HasError)
                {
                    IsSubmittingNewEntity = false;

                    newFinEntry = jour;

                    if (FinJournalEntryDataGrid.SelectedItem != newFinEntry)
                    {
                        FinJournalEntryDataGrid.SelectedItem = newFinEntry;
                    }

                    this.Dispatcher.BeginInvoke(() =>
                    {
                        if (!this.FinJournalEntryDataGrid.HasFocus)
                        {
                            this.FinJournalEntryDataGrid.Focus();
                        }

                        if (this.FinJournalEntryDataGrid.CurrentColumn != null)
                            this.FinJournalEntryDataGrid.ScrollIntoView(this.FinJournalEntryDataGrid.Columns[1], false);


                        this.FinJournalEntryDataGrid.UpdateLayout();

                        this.FinJournalEntryDataGrid.BeginEdit();
                    });
                }
                else
                {
                    domainContext.RejectChanges();
                }
                allowAddNew = true;
            };
        }

        /// <summary>
        /// Finances the journal entry_ completed after addNewEntry.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FinanceJournalEntry_Completed(object sender, EventArgs e)
        {
            // Writes the voucher number returned by the invoke operation into newFinEntry, submits
            // unless busy, and focuses column 1 of that row; newFinEntry must already be set, as
            // it is after a successful new-row submit.
            InvokeOperation<string> commitOperation = sender as InvokeOperation<string>;

            if (!commitOperation.HasError)
            {
                IsSubmittingNewEntity = false;
                newFinEntry.VouchNo = (sender as InvokeOperation<string>).Value;
                
                if(!IsBusy)
                domainContext.SubmitChanges();


                FinJournalEntryDataGrid.FocusOnNewRow(1, newFinEntry, true);
            }
            else
            {
                domainContext.RejectChanges();
            }
        }

        private void RemoveSelectedRow()
        {
            // Nothing happens without a selected row or when the grid is read-only; otherwise the
            // user must confirm before any deletion.
            if (FinJournalEntryDataGrid.SelectedItem != null && !FinJournalEntryDataGrid.IsReadOnly)
            {
                var chBox = new WorkBookMessageInputBox("WorkBook", Client.Helper.EnumMessageBasicSettingHelper.GetMessage(63550), MessageBoxButtons.OKCancel, MessageBoxType.Warning);
                chBox.Closed += new EventHandler(OnDeleteConfirmMessageBoxClosed);
                chBox.Show();
            }
        }

        /// <summary>
        /// Called when [delete confirm message box closed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDeleteConfirmMessageBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox box = sender as WorkBookMessageInputBox;

            if (box.MessageBoxResult == MessageBoxResult.OK)
            {
                List<int> itemIds = new List<int>();

                // Collects the ids of all selected rows, not only the current one.
                foreach (FinJournalEntry obj in FinJournalEntryDataGrid.SelectedItems)
                {
                    itemIds.Add(obj.JournEntryId);
                }

                FinJournalEntryDataGrid.CancelEdit();
                // Several rows are deleted behind a progress window and the entries reloaded when
                // it closes; a single row is reloaded once the delete call completes. Either way
                // the balances are recalculated afterwards.
                if (itemIds.Count > 1)
                {
                    InvokeOperation op = domainContext.FinJournalEntryDelete(itemIds);
                    OperationInProgressChildWindow window = new OperationInProgressChildWindow(op);
                    window.Show();
                    window.Closed += (s2, e2) =>
                    {
                        DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetFinJournalEntryQuery(CompId, CurrentFinJournal.JournNo)).Completed += new EventHandler(FinanceJournalEntryDelete_Completed);
                    };
                }
                else
                {
                    domainContext.FinJournalEntryDelete(itemIds).Completed += (s2, e2) =>
                    {
                        DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetFinJournalEntryQuery(CompId, CurrentFinJournal.JournNo)).Completed += new EventHandler(FinanceJournalEntryDelete_Completed);
                    };
                }
            }
        }

        private void FinanceJournalEntryDelete_Completed(object sender, EventArgs e)
        {
            FinJournalEntry journalEntry = FinJournalEntryDataGrid.SelectedItem as FinJournalEntry;
            if (journalEntry != null) CalculateBalance(journalEntry);
        }

        /// <summary>
        /// Method which handles the changed bool for busy indicator
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy mirrors the context: true while it loads or submits.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Submit changes to data grid
        /// </summary>
        private void SubmitChangeDataGrid()
        {
            // The edit is committed before the busy check, so the change stays pending in the
            // context when a submit cannot start.
            FinJournalEntryDataGrid.CommitEdit();
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;

            (domainContext).SubmitChanges();
        }

        private void OnAutoCompleteBoxLostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the box without a selected item rejects every pending change in the context,
            // not just this cell; a selection commits the cell.
            AutoCompleteBox box = sender as AutoCompleteBox;

            if (!IsBusy)
            {
                if (box.SelectedItem == null)
                {
                    domainContext.RejectChanges();
                }
                else
                {
                    FinJournalEntryDataGrid.CommitCellEdit();
                }
            }
        }

        private void OnAutoCompleteBoxKeyUp(object sender, KeyEventArgs e)
        {
            // On Enter the cell is committed in both cases, after rejecting all pending changes
            // when nothing is selected.
            if (e.Key == Key.Enter)
            {
                if ((sender as AutoCompleteBox).SelectedItem != null)
                {
                    FinJournalEntryDataGrid.CommitCellEdit();
                }
                else
                {
                    domainContext.RejectChanges();

                    FinJournalEntryDataGrid.CommitCellEdit();
                }
            }
        }

        private void OnWBAutoCompleteComboBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if ((sender as WBAutoCompleteComboBox).SelectedItem != null)
                {
                    (FinJournalEntryDataGrid.SelectedItem as FinJournalEntry).OffEntryType = ((sender as WBAutoCompleteComboBox).SelectedItem as EnumDescr).EnumVal;
                    FinJournalEntryDataGrid.CommitCellEdit();
                }
                else
                {
                    (FinJournalEntryDataGrid.SelectedItem as FinJournalEntry).OffEntryType = null;
                    FinJournalEntryDataGrid.CommitCellEdit();
                }
            }
        }

        private void OnDataImport_Click(object sender, RoutedEventArgs e)
        {
            DataImportChildWindow d;

            // The import window reloads the entries when it closes, whatever the outcome.
            d = new DataImportChildWindow(1, CurrentFinJournal.JournNo, null);
            d.Closed += new EventHandler((object s2, EventArgs e2) =>
              {
                  LoadData(LoadDataOperationArgs.DataRefresh);
              });
            d.Show();
        }

        private void TaxCodeACBLoaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteComboBox).ItemsSource = domainContext.SalesTaxCodes.Where(x => x.SalesTaxCountryId == MainPage.Instance.CurrentCompany.SalesTaxMethodID);
        }

        /// <summary>
        /// Columns are found by their XAML name through NameProperty. Method 3 shows the two VAT
        /// columns and hides the sales tax columns, any other method the reverse; the shared column
        /// gets a matching header.
        /// </summary>
        private void HideTaxColumns()
        {
            DataGridColumn accVat = FinJournalEntryDataGrid.Columns.Where(c => "VatHereofColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            DataGridColumn VatColumn = FinJournalEntryDataGrid.Columns.Where(c => "ACTVatColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            DataGridColumn arapVatColumn = FinJournalEntryDataGrid.Columns.Where(c => "ARAPVatColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            DataGridColumn salesTaxColumn = FinJournalEntryDataGrid.Columns.Where(c => "SalesTaxColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();
            DataGridColumn salesTaxTypeColumn = FinJournalEntryDataGrid.Columns.Where(c => "SalesTaxTypeColumn" == c.GetValue(NameProperty).ToString()).SingleOrDefault();

            if (MainPage.Instance.CurrentCompany.SalesTaxMethodID == 3)
            {
                accVat.Header = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_VATHEREOF;
                VatColumn.Visibility = Visibility.Visible;
                arapVatColumn.Visibility = Visibility.Visible;
                salesTaxTypeColumn.Visibility = Visibility.Collapsed;
                salesTaxColumn.Visibility = Visibility.Collapsed;
            }
            else
            {
                accVat.Header = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_SALESTAX;
                VatColumn.Visibility = Visibility.Collapsed;
                arapVatColumn.Visibility = Visibility.Collapsed;
                salesTaxColumn.Visibility = Visibility.Visible;
                salesTaxTypeColumn.Visibility = Visibility.Visible;
            }
        }


        /// <summary>
        /// Called if a  taxcode ACB it tried to open the dropdown. The User can type the needed taxcode, and when he want's to use the taxcode given, he can press enter.
        /// </summary>
        /// <param name="sender">ACB</param>
        /// <param name="e">selected taxcode</param>
        /// 
        private void OnDropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            // Sends the focus to the text box of the ACB.
            (sender as WBAutoCompleteComboBox).Focus();
        }

        private void btnSetToStatusUnderPreparation_Click(object sender, RoutedEventArgs e)
        {
            // Cancels the approval, then reloads the journal header the same way as after
            // approving and refreshes the screen; on error nothing changes.
            domainContext.FinJournalCancelApproval(MainPage.Instance.CurrentCompany.CompID, CurrentFinJournal.JournNo).Completed += new EventHandler((object s2, EventArgs e2) =>
            {
                InvokeOperation<int> op = s2 as InvokeOperation<int>;
                if (op.HasError)
                    return;

                var domainContextFinJournalList = new GeneralLedgerDomainContext();

                domainContextFinJournalList.Load(domainContextFinJournalList.GetOpenedFinancialJournalListsByCompanyIdQuery(
                    CurrentFinJournal.CompId).Where(p => p.JournalId == CurrentFinJournal.JournalId)).Completed += ((s3, e3) =>
                    {
                        var refreshDdFinJournalList = (s3 as LoadOperation<FinancialJournalList>).Entities.FirstOrDefault();
                        if (refreshDdFinJournalList == null)
                            return;
                        CurrentFinJournal = refreshDdFinJournalList;
                        OnLoadData(LoadDataOperationArgs.ScreenRefresh);
                    });
            });
        }


        private void FinJournalEntryDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any open edit in the bottom grid is cancelled before the selection changes.
            BottomGrid.CancelEdit();
            if (domainContext.IsLoading)
                return; 

            // While a load runs or changes are pending, Selected stays on the previous row; the
            // edit-ended submit callback sets it afterwards.
            if (domainContext.HasChanges)
            {
                return;
            }

            Selected = (FinJournalEntry)FinJournalEntryDataGrid.SelectedItem;

            if (Selected != null)
            {
                FinanceJournalEntryControl.VouchNo = Selected.VouchNo;
                FinanceJournalEntryControl.JournNo = Selected.JournNo;

                // The summary control reloads only when the entry id actually changed.
                if(FinanceJournalEntryControl.JournEntryId != Selected.JournEntryId)
                {
                    FinanceJournalEntryControl.JournEntryId = Selected.JournEntryId;
                    FinanceJournalEntryControl.LoadData();
                }

                // Refresh bottom datagrid
                if (Selected != null && ((FrameworkElement)GridBottomDataGrid).Visibility == Visibility.Visible)
                {
                    // Here the bottom grid query receives the entry's Amount and EntryType.
                    DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetArpTransEqListQuery(CompId, Selected.JournEntryId, Selected.Amount, Selected.EntryType));
                }
                CalculateBalance(Selected);
            }
        }

        /// <summary>
        /// Toggles the bottom grid and its splitter; shown, it takes half the star height of the
        /// main grid, and the selected entry's transactions are reloaded.
        /// </summary>
        private void OnShowbototmgridPressed(object sender, RoutedEventArgs e)
        {
            if (((FrameworkElement)GridBottomDataGrid).Visibility == Visibility.Visible)
            {
                ((FrameworkElement)GridBottomDataGrid).Visibility = Visibility.Collapsed;
                ((FrameworkElement)gridSplitter).Visibility = Visibility.Collapsed;
                bottomGridCol.Height = new GridLength(1, GridUnitType.Auto);
                mainGridCol.Height = new GridLength(1, GridUnitType.Star);
            }
            else
            {
                ((FrameworkElement)GridBottomDataGrid).Visibility = Visibility.Visible;
                ((FrameworkElement)gridSplitter).Visibility = Visibility.Visible;
                bottomGridCol.Height = new GridLength(0.5, GridUnitType.Star);
                mainGridCol.Height = new GridLength(1, GridUnitType.Star);
                // Refresh bottom datagrid
                if (Selected != null)
                {
                    DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetArpTransEqListQuery(CompId, Selected.JournEntryId, Selected.Amount, Selected.EntryType));
                }

            }
        }

        private void WBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // A bottom-grid edit made while a submit is running is rejected with all other pending
            // changes.
            if (domainContext.IsSubmitting)
            {
                domainContext.RejectChanges();
            }
            else
            {
                // Edits in the settle column are rejected on a booked journal and ignored for
                // read-only rows or when SourceType is not 1 and ApprovalStatus exceeds 10; a null
                // ApprovalStatus fails that comparison, so the edit proceeds.
                if (e.Column == BottomGrid["SettleColumn"])
                {
                    if (CurrentFinJournal.IsBooked)
                    {
                        domainContext.RejectChanges();
                        return;
                    }

                    if (CurrentFinJournal.SourceType != 1 && CurrentFinJournal.ApprovalStatus > 10)
                        return;

                    var item = ((FrameworkElement)e.Row).DataContext as ArpTransEqListResult;
                    if (item.IsReadOnly)
                    {
                        return;
                    }
                }

                if (domainContext.HasChanges)
                {

                    ((WBDataGrid)sender).CommitEdit();

                    // After a successful submit the selected entry is reloaded with
                    // RefreshCurrent, then the bottom grid, then the balances are recalculated; a
                    // failed submit rejects every pending change.
                    SubmitOperation hdr = domainContext.SubmitChanges();
                    hdr.Completed += new EventHandler((object s2, EventArgs e2) =>
                    {
                        if (!((SubmitOperation)s2).HasError)
                        {

                            if(selected != null)
                            {
                                domainContext.Load(domainContext.GetFinJournalEntrySingleQuery(selected.JournEntryId), LoadBehavior.RefreshCurrent, (loadoperation) =>
                                {

                                    // Refresh bottom datagrid
                                    if (selected != null && ((FrameworkElement)GridBottomDataGrid).Visibility == Visibility.Visible)
                                    {
                                        DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetArpTransEqListQuery(CompId, Selected.JournEntryId, Selected.Amount, Selected.EntryType))
                                            .Completed += new EventHandler((object s3, EventArgs e3) =>
                                      {
                                          CalculateBalance(FinJournalEntryDataGrid.SelectedItem as FinJournalEntry);
                                      });
                                    }
                                }, null);
                            }
                        }
                        else
                        {
                            domainContext.RejectChanges();
                        }
                    });
                }
            }
        }
        /// <summary>
        /// Builds the balance tooltip from the entry's voucher number and date, then sums Amount
        /// over entries missing AccNo or OffAccNo. Example: 100 on voucher V1 with no offset, -60
        /// on V1 with no account, 30 on V2 with no offset, 500 with both accounts; selecting a V1
        /// entry gives journal 70 and voucher 40.
        /// </summary>
        private void CalculateBalance(FinJournalEntry selecteditem)
        {
            if (selecteditem != null)
            {
                tooltipVouchNo = selecteditem.VouchNo;
                tooltipDate = selecteditem.VouchDate;
            }
            else
            {
                tooltipVouchNo = @"";
                tooltipDate = null;
            }

            if (!string.IsNullOrEmpty(tooltipVouchNo))
            {
                JournBalanceTooltip = string.Format("{0}: {1}", WorkBook.SharedResources.Language.Strings.IDS_VOUCHERNO, tooltipVouchNo) + System.Environment.NewLine + string.Format("{0}: {1}", WorkBook.SharedResources.Language.Strings.IDS_DATE, tooltipDate);
            }
            else
            {
                JournBalanceTooltip = @"";
            }
            decimal vouchbalancestmp = 0;
            decimal? journalBalanceTmp = 0;

            foreach (FinJournalEntry item in domainContext.FinJournalEntries)
            {
                if (string.IsNullOrEmpty(item.AccNo) || string.IsNullOrEmpty(item.OffAccNo))
                {
                    // Entries without an amount are skipped; with no selected entry the voucher
                    // balance stays 0.
                    if (item.Amount != null)
                    {
                        journalBalanceTmp += item.Amount;
                        if (selecteditem != null && item.VouchNo == selecteditem.VouchNo)
                        {
                            vouchbalancestmp += (decimal)item.Amount;
                        }
                    }
                }
            }
            
            VoucerBalance = vouchbalancestmp;
            JournalBalance = journalBalanceTmp;

        }

        private string tooltipVouchNo = @"";
        private string journBalanceTooltip = @"";
        private DateTime? tooltipDate = new DateTime?();
        /// <summary>
        /// Set when an edit changes an account number and cleared in the submit callback after the
        /// bottom grid reload.
        /// </summary>
        private bool UpdateBottonGrid = false;
        /// <summary>
        /// Set when a new row was requested while changes were pending, so the submit callback can
        /// retry the add.
        /// </summary>
        private bool IWasAddingButThenIStopped = false;

        public string JournBalanceTooltip
        {
            get { return journBalanceTooltip; }
            set
            {
                journBalanceTooltip = value;
                NotifyPropertyChanged("JournBalanceTooltip");
            }
        }

        /// <summary>
        /// Called by events...
        /// </summary>
        public EventHandler ComboBoxTopbarSelectionChanged { get; set; }


        private void ArpTransList_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Mark error as handled to avoid message
            if (e.HasError)
            {
                // A failed load of the transaction list is marked handled, so no error message is
                // raised for it.
                e.MarkErrorAsHandled();
            }
        }

        private void ArpTransList_LoadingData(object sender, System.Windows.Controls.LoadingDataEventArgs e)
        {

        }

        /// <summary>
        /// Backing field of Selected; some handlers read it directly, which returns the same value.
        /// </summary>
        private FinJournalEntry selected = null;
        public FinJournalEntry Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
                
                NotifyPropertyChanged("Selected");
            }
        }

        private void uploadVoucher_Click(object sender, RoutedEventArgs e)
        {
            #region Upload

            // Refuses the upload when an archive path is set but no storage provider id.
            if (!MainPage.Instance.CurrentCompany.VoucherFileArchivePathStorageProviderId.HasValue && !string.IsNullOrEmpty(MainPage.Instance.CurrentCompany.VoucherFileArchivePath))
            {
                Client.Controls.WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63958), EnumMessageBasicSettingHelper.GetMessage(60001), MessageBoxButtons.OK, MessageBoxType.Error);
                return;
            }

            Client.Helper.IOHelper.OpenFile(null, (file) =>
            {
                if (file != null)
                {
                    List<FinJournalEntry> selectedRows = FinJournalEntryDataGrid.SelectedItems.Cast<FinJournalEntry>().ToList();
                    if (selectedRows.Count == 0)
                        return;
                    foreach (FinJournalEntry row in selectedRows)
                    {
                        // The whole upload is refused if any selected row is booked and already
                        // has a voucher file.
                        if (row.VoucherFileName != null && row.IsBooked)
                        {
                            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63053), "", MessageBoxButtons.OK, MessageBoxType.Error);
                            return;
                        }
                    }
                    // Files are uploaded one row after another; only after the last one succeeds
                    // are the rows stapled in parallel, after which the busy flag is cleared and
                    // the entries reloaded.
                    UploadNextFile(file, 0, selectedRows, completed: () =>
                    {
                        IsBusy = true;
                        var batchLoader = new BatchLoaderV2();

                        Client.Helper.Extensions.ForEach(selectedRows.Select(row => new Func<InvokeOperation>(() =>
                                                       voucherDomainContext.Staple(row.VouchNo, row.CompId, row.JournEntryId + Path.GetExtension(file.Name)))), operation => batchLoader.Add(operation));

                        batchLoader.Completed += (ss, ee) =>
                        {
                            IsBusy = false;
                            OnLoadData(LoadDataOperationArgs.DataRefresh);
                        };

                        batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
                    });
                }
            });
            #endregion Upload
        }

        /// <summary>
        /// Uploads the file for rows[index] under the name JournEntryId plus the file's extension,
        /// then records that name on the entry and recurses with the next index. Example: rows 5
        /// and 9 and "a.pdf" give "5.pdf" and "9.pdf", then completed runs. A cancelled dialog or
        /// failed call stops the chain without calling completed.
        /// </summary>
        private void UploadNextFile(IBaseFile file, int index, List<FinJournalEntry> rows, Action completed)
        {
            var item = rows[index];
            var fileName = item.JournEntryId + Path.GetExtension(file.Name);


            // Both a storage provider id and an archive path are required here; without either the
            // user gets an error and no row is uploaded.
            if (!MainPage.Instance.CurrentCompany.VoucherFileArchivePathStorageProviderId.HasValue || string.IsNullOrEmpty(MainPage.Instance.CurrentCompany.VoucherFileArchivePath))
            {
                Client.Controls.WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63958), EnumMessageBasicSettingHelper.GetMessage(60001), MessageBoxButtons.OK, MessageBoxType.Error);
                return;
            }

            if (!string.IsNullOrEmpty(MainPage.Instance.CurrentCompany.VoucherFileArchivePath))
            {
                StorageProviderHelper.UploadVoucher(file, MainPage.Instance.CurrentCompany.VoucherFileArchivePathStorageProviderId.Value, MainPage.Instance.CurrentCompany.VoucherFileArchivePath,
                    null, fileName, true, (window) =>
                    {
                        if (window != null)
                        {
                            window.Closed += (ss, ee) =>
                            {
                                if (window.DialogResult.HasValue && window.DialogResult.Value)
                                {
                                    domainContext.AttachVoucherFileNameToVendInv(item.JournEntryId, item.CompId, fileName).Completed += (sss, eee) =>
                                    {
                                        if (!((InvokeOperation)sss).HasError)
                                        {
                                            if (rows.Count - 1 == index)
                                            {
                                                completed();
                                                return;
                                            }
                                            UploadNextFile(file, ++index, rows, completed);
                                        }
                                    };
                                }
                            };
                        }
                    });
            }
            else
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64350), "WorkBook", MessageBoxButtons.OK, MessageBoxType.Information);
            }
        }

        private void openVoucher_Click(object sender, EventArgs e)
        {
            var selectedItem = ((FrameworkElement)sender).DataContext;
            var item = selectedItem as FinJournalEntry;

            if (item != null)
            {
                // Downloads only when a storage provider is configured and the row has a voucher
                // file name.
                if (MainPage.Instance.CurrentCompany.VoucherFileArchivePathStorageProviderId.HasValue && !string.IsNullOrWhiteSpace(item.VoucherFileName))
                {
                    StorageProviderHelper.DownloadVoucher(item.CompId, item.VouchNo, item.VoucherFileName, item.JournEntryId);
                }
            }
        }

        private void WBAutoCompleteColumn_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void openVoucher_Click2(object sender, EventArgs e)
        {
            // Downloads the voucher of every selected row, without checking for a file name first.
            var  selectedItems =  FinJournalEntryDataGrid.SelectedItems.Cast<FinJournalEntry>().ToList();
            if (selectedItems != null)
            {
                foreach (var item in selectedItems)
                {
                    StorageProviderHelper.DownloadVoucher(item.CompId, item.VouchNo, item.VoucherFileName, item.JournEntryId);
                }
               
            }
        }

        private void ShowContextMenu(object sender, RoutedEventArgs e)
        {
            // Toggles the popup menu open or closed; nothing happens if it does not exist.
            if (showContextMenu == null)
                return;

            if (showContextMenu.IsOpen)
                showContextMenu.IsOpen = false;
            else
                showContextMenu.IsOpen = true;
        }

        private void OnShowSumsPressed(object sender, RoutedEventArgs e)
        {
            // Toggles the entry summary control between visible and collapsed.
            if (((FrameworkElement)this.FinanceJournalEntryControl).Visibility == Visibility.Visible)
                ((FrameworkElement)this.FinanceJournalEntryControl).Visibility = Visibility.Collapsed;
            else if (((FrameworkElement)this.FinanceJournalEntryControl).Visibility == Visibility.Collapsed)
                ((FrameworkElement)this.FinanceJournalEntryControl).Visibility = Visibility.Visible;
        }

        private void OnSalesInvoiceImport_Click(object sender, RoutedEventArgs e)
        {
            // With a selected row the dialog receives the journal id and that entry's id,
            // otherwise only the journal id.
            this.updatedItem = this.FinJournalEntryDataGrid.SelectedItem as FinJournalEntry;

            if (this.updatedItem != null)
            {
                GetSalesInvoiceDataDlg dialog1 = new GetSalesInvoiceDataDlg(CurrentFinJournal.JournalId, this.updatedItem.JournEntryId);

                dialog1.Closed += new EventHandler(this.dialog_Closed);

                dialog1.Show();
            }
            else
            {
                GetSalesInvoiceDataDlg dialog1 = new GetSalesInvoiceDataDlg(CurrentFinJournal.JournalId);
                dialog1.Closed += new EventHandler(this.dialog_Closed);
                dialog1.Show();
            }
        }

        private void dialog_Closed(object sender, EventArgs e)
        {
            // The entries are reloaded only when the dialog closed with a true result.
            if (((GetSalesInvoiceDataDlg)sender).DialogResult == true)
            {
                DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetFinJournalEntryQuery(CompId, CurrentFinJournal.JournNo));
            }
        }
    }//class
}

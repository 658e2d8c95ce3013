/*
 * Shows and auto-saves a company's general finance settings. The constructor creates one domain
 * context and binds many combo boxes either to its entity collections or to two filtered views
 * over its finance accounts. OnLoadData empties those collections, queues one query per collection
 * for the current company, runs them in parallel, and sets CurrentComp once the batch completes.
 * Each Comp that enters the context is watched, so an edit to it is submitted straight away when
 * nothing is loading or submitting and validation passes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using System.Windows.Data;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.WBCompany; (namespace held by no part)
using WorkBook.Client.Views.Setup.FinanceSettings;
using WorkBook.Client.Views.Setup;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/FinanceSetting/GeneralSettings")]
    public partial class GeneralSettings : BasePageView 
    {
        /// <summary>
        /// Holds every collection the combo boxes show; OnLoadData clears and refills it, and
        /// UpdateGeneralSetting submits through it.
        /// </summary>
        private GeneralSettingsDomainContext domainContext;
        private BatchLoaderV2 loader;
        /// <summary>
        /// Read again in each OnLoadData, so a reload picks up a company change made since the page
        /// was built.
        /// </summary>
        private int compId;
        bool _hideVat;
        public bool HideVat
        {
            get { return _hideVat; }
            set
            {
                _hideVat = value;
                NotifyPropertyChanged("HideVat");
            }
        }

        Comp currentComp;
        /// <summary>
        /// Assigned when a batch load completes; the change notification lets bindings switch to
        /// the newly loaded company row.
        /// </summary>
        public Comp CurrentComp
        {
            get { return currentComp; }
            set
            {
                currentComp = value;
                NotifyPropertyChanged("CurrentComp");
            }
        }
        
        #region Constructors

        public GeneralSettings()
        {
            InitializeComponent();
          
            domainContext = new GeneralSettingsDomainContext();
            // Keeps IsBusy in step with the context's loading and submitting flags.
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            // Hooks each Comp as it is added to the context, so edits to it reach
            // Entity_PropertyChanged and are auto-saved.
            domainContext.Comps.EntityAdded += Comps_EntityAdded;
            compId = MainPage.Instance.CurrentCompany.CompID;
            loader = new BatchLoaderV2(domainContext);

            // Both views wrap the same FinanceAccounts collection and differ only by filter, so
            // refilling that collection refreshes both. For example, an unblocked account with
            // AccType 1 appears only in the equity view.
            PagedCollectionView operatingAccountPagedCollection = new PagedCollectionView(domainContext.FinanceAccounts);
            operatingAccountPagedCollection.Filter += FilterType0;
            
            PagedCollectionView equityAccountPagedCollection = new PagedCollectionView(domainContext.FinanceAccounts);
            equityAccountPagedCollection.Filter += FilterType1;

            OperatingAccountCombobox.ItemsSource = operatingAccountPagedCollection;
            EquityAccountCombobox.ItemsSource = equityAccountPagedCollection;
                        
            // These boxes share the equity view instance, so they list the same unblocked type 1
            // accounts.
            PurchaseInvoiceCombobox.ItemsSource = equityAccountPagedCollection;
            SalesInvoiceCombobox.ItemsSource = equityAccountPagedCollection;
            PrivatewithdrawalsCombobox2.ItemsSource = equityAccountPagedCollection;
                        
            // Bound to the raw collections, so these boxes list every loaded entity with no
            // filter.
            VatDebtorCombobox.ItemsSource = domainContext.ArpVatDebtors;
            VatJobsCombobox.ItemsSource=domainContext.ActVatJobs;
            VatActivityCombobox.ItemsSource = domainContext.ActVatJobs;
            DebtorStandardCombobox.ItemsSource=domainContext.PayTerms;
            PaymentTermCombobox.ItemsSource = domainContext.PayTerms;
            DebtorPaymentCombobox.ItemsSource = domainContext.PayModeDbs;
            // Filled from a helper rather than the domain context, so OnLoadData's clearing leaves
            // it unchanged.
            FinanceIntegrationCombobox.ItemsSource = Helper.EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSetting.IsFinselActive);
            JournalOneCombobox.ItemsSource = domainContext.FinanceAccounts;
            JournalTwoCombobox.ItemsSource = domainContext.FinanceAccounts;
            MoveJobCombobox.ItemsSource = domainContext.FinanceSeqs;
            ExpensesCombobox.ItemsSource = domainContext.FinanceSeqs;
            MileageVoucherCombobox.ItemsSource = domainContext.FinanceSeqs;
            SupplierCombobox.ItemsSource = domainContext.FinanceSeqs;
            InterCompanyCombobox.ItemsSource = domainContext.FinanceSeqs;
            VoucherSequenceCombobox.ItemsSource = domainContext.FinanceSeqs;
            FinanceSequenceIDCurrencyRevaluationsCombobox.ItemsSource = domainContext.FinanceSeqs;
            DebtorInvoiceInterestAccountCombobox.ItemsSource = domainContext.FinanceAccounts;
            PostingCombobox.ItemsSource = domainContext.FinPostSpecs;

            PurchaseOrderArpAccComboBox.ItemsSource = domainContext.CompanyArpAccounts;
            FinanceSequenceIDSubsistenceAllowanceVouchersComboBox.ItemsSource = domainContext.FinanceSeqs;
            FinanceSequenceIDInterestNotesComboBox.ItemsSource = domainContext.FinanceSeqs;
            FinanceSequenceInterCompanyExpenseEntryVouchersComboBox.ItemsSource = domainContext.FinanceSeqs;
            InterCompanyOffsetCombobox.ItemsSource = domainContext.FinanceSeqs;
            AccrualSalesInvoiceOperatingAccountComboBox.ItemsSource = operatingAccountPagedCollection;
            AccrualSalesInvoiceBalanceAccountComboBox.ItemsSource = equityAccountPagedCollection;

            UnrealizedCurrencyGainsAccIdCombobox.ItemsSource = operatingAccountPagedCollection;
            UnrealizedCurrencyLossesAccIdCombobox.ItemsSource = operatingAccountPagedCollection;
            CurrencyRevaluationBalanceAccIdDebitCombobox.ItemsSource = equityAccountPagedCollection;
            CurrencyRevaluationBalanceAccIdCreditCombobox.ItemsSource = equityAccountPagedCollection;
            

            // Checked once, at construction. Only the exact string "0" hides the checkbox; any
            // other value, including null, leaves it visible.
            if (Helper.EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessageBasicSetting.EancomActive) == "0")
            {
                this.EnterInvoicesOnSalesDateNotInvoiceDateCheckBox.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Accepts only FinanceAccount items with AccType 0 whose IsBlocked is false; any other
        /// item type is rejected.
        /// </summary>
        private bool FilterType0(object item)
        {
            FinanceAccount account = item as FinanceAccount;
            if (account != null && account.AccType == 0 && account.IsBlocked == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same test as FilterType0, but for AccType 1.
        /// </summary>
        private bool FilterType1(object item)
        {
            FinanceAccount account = item as FinanceAccount;
            if (account != null && account.AccType == 1 && account.IsBlocked == false)
            {
                return true;
            }
            return false;
        }
        
        #region Event Handlers
       
        /// <summary>
        /// Clears each collection before queuing its query, so a reload shows none of the previous
        /// company's entities mixed in.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            compId = MainPage.Instance.CurrentCompany.CompID;
            domainContext.Comps.Clear();
            domainContext.Sequences.Clear();
            domainContext.ArpVatDebtors.Clear();
            domainContext.ActVatJobs.Clear();
            domainContext.PayTerms.Clear();
            domainContext.PayModeDbs.Clear();
            domainContext.FinanceAccounts.Clear();
            domainContext.FinanceSeqs.Clear();
            domainContext.FinPostSpecs.Clear();
            domainContext.CompanyArpAccounts.Clear();
            loader.Add(domainContext.GetCompsQuery(compId), null, null);
            loader.Add(domainContext.GetAllCompsQuery(), null, null);
            loader.Add(domainContext.GetSequenceQuery(compId),null,null);
            loader.Add(domainContext.GetArpVatDebtorQuery(compId), null, null);
            loader.Add(domainContext.GetActVatJobQuery(compId), null, null);
            loader.Add(domainContext.GetPayTermQuery(), null, null);
            loader.Add(domainContext.GetPayModeDbQuery(compId), null, null);
            loader.Add(domainContext.GetFinanceAccountQuery(compId), null, null);
            loader.Add(domainContext.GetFinanceSeqQuery(compId), null, null);
            loader.Add(domainContext.GetFinPostSpecQuery(compId), null, null);
            loader.Add(domainContext.GetCompanyArpAccountQuery(compId), null, null);
            // With parallel mode the queued queries run together, and the Completed callback
            // assigns CurrentComp after the batch finishes.
            loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
            loader.Completed += new EventHandler<BatchLoaderV2CompletedEventArgs>((s, e) =>
            {
                // Takes the first entity in Comps, or null when no Comp was returned.
                CurrentComp = domainContext.Comps.FirstOrDefault();
            });
        }
        
        /// <summary>
        /// Skips a null entity; otherwise each added Comp is subscribed once for each time it is
        /// added.
        /// </summary>
        private void Comps_EntityAdded(object sender, System.ServiceModel.DomainServices.Client.EntityCollectionChangedEventArgs<Comp> e)
        {
            if (e.Entity != null)
            {
                e.Entity.PropertyChanged += Entity_PropertyChanged;
            }
        }

        private void Entity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only property names for which IsEntityProperty returns false lead to a save attempt.
            if (!RIAHelper.IsEntityProperty(e.PropertyName))
            {
                UpdateGeneralSetting();
            }
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // True while the context is loading or submitting. UpdateGeneralSetting checks it, so
            // an edit made during either stays pending until a later edit.
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }
        private void UpdateGeneralSetting()
        {
            // Submits only when there are pending changes, no load or submit is in progress, and
            // the context has no validation errors. For example, an edit with a validation error
            // is kept locally and not sent.
            if (domainContext.HasChanges && IsBusy == false && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);    
            }
        }

        #endregion

        #endregion

    }
}

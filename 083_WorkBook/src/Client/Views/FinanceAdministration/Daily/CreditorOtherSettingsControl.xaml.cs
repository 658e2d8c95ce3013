/*
 * Creditor account settings form whose combo boxes take their lists from one shared
 * CreditorSetupDomainContext. The payment-method list is reloaded each time the payment definition
 * selection changes. The DomainContext setter must run before OnLoadData, because the setter binds
 * every combo box to the context's collections and OnLoadData reads _domainContext directly. On
 * each load, OnLoadData clears the cached collections and queues one query per lookup list for the
 * current company into a BatchLoader. It then refreshes the payment methods for the current
 * selection and runs the batch. ShowHideStuff shows or hides the expense-entry currency row from a
 * basic setting, both at construction and on every load.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
// using WorkBook.Client.Views.Controls; (namespace held by no part)
// using WorkBook.Client.Converters; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.Client.Helpers; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorOtherSettingsControl : Infrastructure.View.BaseUserControlView
    {
        private CreditorSetupDomainContext _domainContext;
        /// <summary>
        /// Setting the context subscribes to its PropertyChanged event and points each combo box at
        /// a context collection or at a fixed enum description list. Later loads fill these same
        /// collections instead of replacing the bindings.
        /// </summary>
        public CreditorSetupDomainContext DomainContext
        {
            get
            {
                return _domainContext;
            }
            set
            {
                _domainContext = value;
                _domainContext.PropertyChanged += DomainContext_PropertyChanged;
                ReminderSettingWBAcb.ItemsSource = _domainContext.ArpReminderTypes;
                DefaultOffsetAccountWBAcb.ItemsSource = _domainContext.FinAccs;
                PrimaryDeliveryWBAcb.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(415);
                PaymentDefinitionWBAcb.ItemsSource = _domainContext.PayModeCrs;
                PaymentMethodWBAcb.ItemsSource = _domainContext.PayModeLists;
                PaymentDefRegWBAcb.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(585);
                PaymentGroupWBAcb.ItemsSource = _domainContext.PayGroups;
                PostingWBAcb.ItemsSource = _domainContext.ArpAccGrp1s;
                TermPaymentWBAcb.ItemsSource = _domainContext.PayTerms;
                VATWBAcb.ItemsSource = _domainContext.ArpVATs;
                TAXWBAcb.ItemsSource = this._domainContext.GetCompanyTaxCodeListResults;
                CurrencyWBAcb.ItemsSource = _domainContext.Currencies;
                ReportingWBAcb.ItemsSource = _domainContext.ArpGrps;
                ExpEntryCurrAcb.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(933);
                DefaultActivityWBAcb.ItemsSource = _domainContext.ActLangs;
            }
        }
        private ArpAccount _currentAccount;
        public ArpAccount CurrentAccount
        {
            get
            {
                return _currentAccount;
            }
            set
            {
                _currentAccount = value;
                // Raises the change notification so that bindings on CurrentAccount pick up the
                // newly assigned account.
                NotifyPropertyChanged("CurrentAccount");
            }
        }
        public CreditorOtherSettingsControl()
        {
            InitializeComponent();
            // Runs once here so the currency row starts in the right state before any data load
            // happens.
            ShowHideStuff();
        }

        private void ShowHideStuff()
        {
            // Only the exact string "1" shows the label and combo; any other value, including an
            // empty one, collapses both.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(909) == "1")
            {
                ExpEntryCurrTxt.Visibility = Visibility.Visible;
                ExpEntryCurrAcb.Visibility = Visibility.Visible;
            }
            else
            {
                ExpEntryCurrTxt.Visibility = Visibility.Collapsed;
                ExpEntryCurrAcb.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Company id captured at the start of each OnLoadData and used for every company-scoped
        /// query in that batch.
        /// </summary>
        private int compId;

        void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change named "CrPayModeId" matters here; every other property change on the
            // context is ignored.
            if (e.PropertyName == "CrPayModeId")
            {
                // Uses the combo's current selection rather than the event sender. If nothing is
                // selected, the payment-method list is left as it is.
                PayModeCr t = PaymentDefinitionWBAcb.SelectedItem as PayModeCr;
                if (t != null)
                {
                    // Clearing before the load keeps methods of the previous payment definition
                    // out of the list.
                    DomainContext.PayModeLists.Clear();
                    DomainContext.Load(DomainContext.GetPayModeListByPayModeQuery(t.PayModeId)).Completed += (s2, e2) =>
                    {
                    };
                }
            }
        }
        protected override void OnLoadData(bool isReload)
        {
            ShowHideStuff();
            // The collections are emptied first so a reload, for example after a company switch,
            // does not mix old entities with the newly loaded ones.
            _domainContext.ArpGrps.Clear();
            _domainContext.FinAccs.Clear();
            _domainContext.PayModeCrs.Clear();
            _domainContext.PayGroups.Clear();
            _domainContext.ArpAccGrps.Clear();
            _domainContext.ArpAccGrp1s.Clear();
            _domainContext.PayTerms.Clear();
            _domainContext.ArpVATs.Clear();
            _domainContext.Currencies.Clear();
            _domainContext.ArpGrps.Clear();
            _domainContext.Acts.Clear();
            // The company is read fresh on every load, so a reload follows a company change in
            // MainPage.
            compId = MainPage.Instance.CurrentCompany.CompID;
            // A new BatchLoader is built on each load, and every query below is queued on it
            // before Execute starts them.
            batchLoader = new BatchLoader(DomainContext);
            batchLoader.Add<ArpReminderType>(DomainContext.GetArpReminderTypeByCompIdQuery(compId));
            batchLoader.Add<FinAcc>(DomainContext.GetFinAccountByCompQuery(compId));
            batchLoader.Add<PayModeCr>(DomainContext.GetPayModeCrQuery(compId));
            batchLoader.Add<PayGroup>(DomainContext.GetPayGroupsQuery());
            batchLoader.Add<ArpAccGrp>(DomainContext.GetArpAccGrpByCompIdQuery(compId));
            batchLoader.Add<ArpAccGrp1>(DomainContext.GetArpAccGrp1ByCompIdQuery(compId));
            batchLoader.Add<PayTerm>(DomainContext.GetPayTermsQuery());
            batchLoader.Add<ArpVAT>(_domainContext.GetArpVATCreditorByCompIdQuery(compId, 1));
            batchLoader.Add<GetCompanyTaxCodeListResult>(_domainContext.GetCompanyTaxCodeListQuery(compId));
            batchLoader.Add<Currency>(_domainContext.GetCurrsQuery());
            batchLoader.Add<ArpGrp>(_domainContext.GetArpGrpByCompIdQuery(compId, 1));
            batchLoader.Add<ActLang>(_domainContext.GetActLangQuery());
            // Runs before the batch executes, so it sees whatever payment definition is selected
            // at that moment. If nothing is selected, it returns with the method list cleared.
            LoadDataCustom();
            batchLoader.Execute(null);
        }
        BatchLoader batchLoader;
        private LoadOperation _payModeListLoad;
        public void LoadDataCustom()
        {
                // Cancels an unfinished earlier load so its results cannot fill the list after a
                // newer selection has started its own load.
                if (_payModeListLoad != null && _payModeListLoad.CanCancel)
                {
                    _payModeListLoad.Cancel();
                }
                DomainContext.PayModeLists.Clear();
                PayModeCr t = PaymentDefinitionWBAcb.SelectedItem as PayModeCr;
                if (t == null)
                {
                    // With no payment definition selected, the method list stays empty and no
                    // query is sent.
                    return;
                }
                else
                {
                    _payModeListLoad = DomainContext.Load(DomainContext.GetPayModeListByPayModeQuery(t.PayModeId));
                    _payModeListLoad.Completed += (s2, e2) =>
                    {
                        // Rebinds the combo once the load completes, so it shows the collection
                        // that now holds the methods for the chosen definition.
                        PaymentMethodWBAcb.ItemsSource = DomainContext.PayModeLists;
                    };
                }
        }

        private void PaymentDefinitionWBAcb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Every selection change, including a change to no selection, goes through the same
            // cancel, clear and reload path.
            LoadDataCustom();
        }
    }
}

/*
 * Edits the basic settings of a debtor account (`ArpAccount`), filling each lookup combo box from
 * a `CreditorSetupDomainContext` and switching fields on or off to match the account and its
 * company. The constructor binds the combo boxes to the context's entity sets and starts one batch
 * of lookup queries, plus separate state and county loads. Setting `CurrentAccount` sets the sales
 * tax and country field visibility and subscribes to the account's changes, so later edits to
 * country, state or county fire `ShowHideCountryStuff` again. That method caches the chosen
 * country and state ids in fields, which the state and county filters read when their views are
 * refreshed. Changing the account number goes through an input box and an async server check for
 * duplicates before the new number is written.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Authentication;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class BasicDebtorSettings : Infrastructure.View.BaseUserControlView
    {

        #region Properties

        /// <summary>
        /// Groups the lookup queries so `LoadDataForCombobox` can run them together and get one
        /// completion callback.
        /// </summary>
        private BatchLoader batchLoader;
        private int compId;
        /// <summary>
        /// Read only when `LoadDataForCombobox` builds its queries; the constructor calls that
        /// method before any caller can set this, so the first load uses 0 unless the method is
        /// called again.
        /// </summary>
        private int financeAccountType;
        /// <summary>
        /// Country and state ids cached from the current account by `ShowHideCountryStuff`;
        /// `FilterStates` and `FilterCounties` compare against these, not against the account
        /// directly.
        /// </summary>
        private int? currentCountryId;
        private int? currentStateId;
        private int? publicRegNoCheckType;

        public int FinanceAccountType
        {
            get { return financeAccountType; }
            set { financeAccountType = value; }
        }

        public int? PublicRegNoCheckType
        {
            get { return publicRegNoCheckType; }
            // Writes straight through to `CurrentAccount`, so an account must be assigned before
            // this setter runs; the `CurrentAccount` setter does this only after a non-null value
            // is stored.
            set 
            { 
                publicRegNoCheckType = value;
                this.CurrentAccount.PublicRegNoCheckType = this.publicRegNoCheckType;
                this.NotifyPropertyChanged("PublicRegNoCheckType"); 
            }
        }

        public static readonly DependencyProperty CurrentAccountProperty = DependencyProperty.Register("CurrentAccount", typeof(ArpAccount), typeof(BasicDebtorSettings), null);

        public ArpAccount CurrentAccount
        {
            get
            {
                // Every read of the property re-applies the electronic invoice visibility, so any
                // code that reads `CurrentAccount` also refreshes those two fields.
                this.ShowHideElectronicInvoice(this.GetValue(CurrentAccountProperty) as ArpAccount);
                return (ArpAccount)this.GetValue(CurrentAccountProperty);
            }
            set
            {
                this.SetValue(CurrentAccountProperty, value);
                this.NotifyPropertyChanged("CurrentAccount"); 
                // Runs before the null check, so a null account still collapses the sales tax
                // fields.
                HideSalesTax();

                if (value != null) this.PublicRegNoCheckType = this.CurrentAccount.PublicRegNoCheckType;

                if (value != null)
                {
                    // Removing before adding keeps the handler attached once when the same account
                    // is assigned more than once.
                    this.CurrentAccount.PropertyChanged -= OnCurrentAccountPropertyChanged;
                    this.CurrentAccount.PropertyChanged += OnCurrentAccountPropertyChanged;

                    this.ShowHideCountryStuff();
                }
            }
        }
        #endregion /Properties

        #region VS List
        private void ShowHideCountryStuff()
        {
            // Caches the account's ids first so the filters used by the refresh calls at the end
            // see the new country and state.
            if (this.CurrentAccount == null) return;
            this.currentCountryId = this.CurrentAccount.CountryId;
            this.currentStateId = this.CurrentAccount.CountryStateId;

            string showState = EnumMessageBasicSettingHelper.GetBasicSetting(700);

            // The second check can override the county fields set by the first; for example, a
            // country with states but no counties for the chosen state shows the state fields and
            // then collapses the county fields. A null country id counts as zero matches, so all
            // four fields collapse.
            if (showState == "1")
            {
                if (this.domainContext.CountryStates.Count(x => x.CountryId == currentCountryId && currentCountryId != null) == 0)
                {
                    this.StateTxt.Visibility = System.Windows.Visibility.Collapsed;
                    this.CountryStateWBAcb.Visibility = System.Windows.Visibility.Collapsed;
                    this.CountyTxt.Visibility = System.Windows.Visibility.Collapsed;
                    this.CountryCountyWBAcb.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    this.StateTxt.Visibility = System.Windows.Visibility.Visible;
                    this.CountryStateWBAcb.Visibility = System.Windows.Visibility.Visible;
                    this.CountyTxt.Visibility = System.Windows.Visibility.Visible;
                    this.CountryCountyWBAcb.Visibility = System.Windows.Visibility.Visible;
                }

                if (this.domainContext.CountryCounties.Count(x => x.CountryId == currentCountryId && currentCountryId != null && x.CountryStateId == currentStateId) == 0)
                {
                    this.CountyTxt.Visibility = System.Windows.Visibility.Collapsed;
                    this.CountryCountyWBAcb.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    this.CountyTxt.Visibility = System.Windows.Visibility.Visible;
                    this.CountryCountyWBAcb.Visibility = System.Windows.Visibility.Visible;
                }
            }
            else
            {
                // When the setting is not "1", state and county are hidden whatever the account
                // holds.
                this.StateTxt.Visibility = System.Windows.Visibility.Collapsed;
                this.CountryStateWBAcb.Visibility = System.Windows.Visibility.Collapsed;
                this.CountyTxt.Visibility = System.Windows.Visibility.Collapsed;
                this.CountryCountyWBAcb.Visibility = System.Windows.Visibility.Collapsed; 
            }

            // Refreshing re-runs `FilterStates` and `FilterCounties` with the new ids. It only
            // happens when the item source is the wrapper type; before the state and county loads
            // finish, no view has been assigned and nothing is refreshed.
            if (this.CountryCountyWBAcb.ItemsSource is AutoCompleteCollectionWrapper<PagedCollectionView>)
            {
                (this.CountryCountyWBAcb.ItemsSource as AutoCompleteCollectionWrapper<PagedCollectionView>).SourceCollection.Refresh();
            }
            if (this.CountryStateWBAcb.ItemsSource is AutoCompleteCollectionWrapper<PagedCollectionView>)
            {
                (this.CountryStateWBAcb.ItemsSource as AutoCompleteCollectionWrapper<PagedCollectionView>).SourceCollection.Refresh();
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Shared by the batch loader, every combo box source and the account number check, so all
        /// of them see the same entity sets.
        /// </summary>
        private CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
        public BasicDebtorSettings()
        {
            InitializeComponent();
            batchLoader = new BatchLoader(this.domainContext);
            compId = MainPage.Instance.CurrentCompany.CompID;

            this.CountryWBAcb.ItemsSource = this.domainContext.Countries;
            this.LanguageWBAcb.ItemsSource = this.domainContext.Langs;
            this.PostingWBAcb.ItemsSource = this.domainContext.ArpAccGrps;
            this.TermPaymentWBAcb.ItemsSource = this.domainContext.PayTerms;
            this.PayMethodWBAcb.ItemsSource = this.domainContext.PayModeDbs;
            this.VATWBAcb.ItemsSource = this.domainContext.ArpVATs;
            this.CurrencyWBAcb.ItemsSource = this.domainContext.Currencies;
            this.ReportingWBAcb.ItemsSource = this.domainContext.ArpGrps;
            this.DebtorInterestACB.ItemsSource = this.domainContext.FinDebtorInterestGroups;
            this.InvoiceWBAcb.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(416);
            this.WbaValidateType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(913);
            this.ElectronicInvoiceAcb.ItemsSource = this.domainContext.ElectronicInvoice_Lists;

            this.SalesTaxAcb.ItemsSource = this.domainContext.GetCompanyTaxCodeListResults;//销项税码

            // Listens to this control's own notifications; the handler reacts only to country,
            // state and county names, so "CurrentAccount" and "PublicRegNoCheckType" notifications
            // pass through without effect.
            PropertyChanged += OnCurrentAccountPropertyChanged;
            this.domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            //Load Data For Combobox
            LoadDataForCombobox();
            // The `CheckedOrNot` element is visible only when company setting 14 returns "1".
            CheckedOrNot.Visibility = EnumMessageBasicSettingHelper.GetRessSetting(MainPage.Instance.CurrentCompany.CompID, 14) == "1" ? Visibility.Visible : System.Windows.Visibility.Collapsed;
        }
        #endregion /Constructor

        #region Override Onloaddata

        /// <summary>
        /// Lookup data is loaded from the constructor through `LoadDataForCombobox`, so this
        /// override does nothing.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }
        #endregion /Override Onloaddata

        #region Private

        void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps the control busy while the context is loading or submitting, and clears it
            // once both flags are false.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        void OnChangeAccountNumberButtonClick(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox win = new WorkBookMessageInputBox(
                "Please enter new account number:", 
                false,
                null);

            // Pre-fills the dialog with the current number so the user edits it rather than
            // retyping it.
            win.InputTextBox.Text = this.AccountNumberText.Text;

            win.Closed += OnChangeAccountNumberClosed;
            win.Show();
        }

        void OnChangeAccountNumberClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox customInputBox = sender as WorkBookMessageInputBox;
            // Only a confirmed dialog with non-empty text goes on to the server; cancelling or
            // leaving the box empty changes nothing.
            if (customInputBox.DialogResult.GetValueOrDefault() && !string.IsNullOrEmpty(customInputBox.InputTextBox.Text))
            {
                // The check is scoped to the account's own company and account type, so the same
                // number under another company or type does not count as a duplicate.
                this.domainContext.doesAccountNoExist(customInputBox.InputTextBox.Text, this.CurrentAccount.CompId, this.CurrentAccount.ArpAccType).Completed += (s3, e3) =>
                    {
                        var op3 = s3 as InvokeOperation<bool>;
                        // A failed check returns without a message and leaves the number
                        // unchanged.
                        if (op3.HasError) return;

                        bool doesAccExist = op3.Value;

                        if (doesAccExist)
                        {
                            WorkBookMessageInputBox.Show("Account number already existed");
                            return;
                        }
                        else
                        {
                            // Reached only after the server reports the number is free; the dialog
                            // instance captured by this lambda supplies the text.
                            this.CurrentAccount.ArpAccNo = customInputBox.InputTextBox.Text;
                        }
                    };
            }
        }

        #endregion /Private

        #region Load Data For Vs List

        public void LoadDataForCombobox()
        {
            // Clears the target sets before queuing their queries so a repeated call replaces the
            // lookup lists instead of adding to them.
            this.domainContext.Emps.Clear();
            this.domainContext.Langs.Clear();
            this.domainContext.ArpAccGrps.Clear();
            this.domainContext.PayTerms.Clear();
            this.domainContext.Currencies.Clear();
            this.domainContext.PayModeDbs.Clear();
            this.domainContext.ArpVATs.Clear();
            this.domainContext.ArpReminderTypes.Clear();
            this.domainContext.ArpGrps.Clear();
            this.domainContext.ActLangs.Clear();
            this.domainContext.FinAccs.Clear();
            this.domainContext.PayModeCrs.Clear();
            this.domainContext.FinDebtorInterestGroups.Clear();

            this.batchLoader.Add(domainContext.GetCompanyTaxCodeListQuery(MainPage.Instance.CurrentCompany.CompID));

            //员工
            this.batchLoader.Add(this.domainContext.GetCurrentEmpByIdQuery(WebContext.Current.User.UserID));
            //国家
            this.batchLoader.Add(this.domainContext.GetCountryQuery());

            this.batchLoader.Add(this.domainContext.GetLangsQuery());
            this.batchLoader.Add(this.domainContext.GetArpAccGrpByCompIdQuery(this.compId));
            this.batchLoader.Add(this.domainContext.GetPayTermsQuery());
            this.batchLoader.Add(this.domainContext.GetPayModeDbsQuery(this.compId));
            // Both VAT and reporting group queries depend on `FinanceAccountType`, so they must be
            // rebuilt by calling this method again after that property changes.
            this.batchLoader.Add(this.domainContext.GetArpVATDebitorByCompIdQuery(this.compId, this.FinanceAccountType));
            this.batchLoader.Add(this.domainContext.GetCurrsQuery());
            this.batchLoader.Add(this.domainContext.GetArpReminderTypeByCompIdQuery(this.compId));
            this.batchLoader.Add(this.domainContext.GetArpGrpByCompIdQuery(this.compId, this.FinanceAccountType));
            this.batchLoader.Add(this.domainContext.GetActLangQuery());
            this.batchLoader.Add(this.domainContext.GetFinAccountByCompQuery(this.compId));
            this.batchLoader.Add(this.domainContext.GetPayModeCrByCompQuery(this.compId));
            this.batchLoader.Add(this.domainContext.GetFinDebtorInterestGroupsQuery());
            this.batchLoader.Add(this.domainContext.GetElectronicInvoiceListQuery());

            // All queued queries run as one batch; errors are reported through
            // `OnBatchLoaderComplete`.
            this.batchLoader.Execute(OnBatchLoaderComplete);

            //州 县
            this.domainContext.CountryStates.Clear();
            // States and counties load outside the batch. Each completion wraps its set in a
            // filtered view, so the combo box lists only rows matching the cached ids.
            this.domainContext.Load(this.domainContext.GetCountryStateQuery()).Completed += (s2, e2) =>
            {
                PagedCollectionView collectionView = new PagedCollectionView(this.domainContext.CountryStates);
                collectionView.Filter = FilterStates;
                this.CountryStateWBAcb.ItemsSource = collectionView;
            };

            this.domainContext.CountryCounties.Clear();
            this.domainContext.Load(this.domainContext.GetCountryCountyQuery()).Completed += (s2, e2) =>
            {
                PagedCollectionView collectionView = new PagedCollectionView(this.domainContext.CountryCounties);
                collectionView.Filter = FilterCounties;

                this.CountryCountyWBAcb.ItemsSource = collectionView;
            };

        }

        private void OnBatchLoaderComplete(object sender, EventArgs e)
        {
            // Only an operation sender is checked for errors; any other sender is ignored.
            if (sender is OperationBase)
            {
                RIAHelper.CheckError(sender as OperationBase, false);
            }

        }
        private void OnCurrentAccountPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Compares property names as strings, so renaming any of these three account
            // properties silently stops the visibility update.
            if (e.PropertyName == "CountryCountyId" || e.PropertyName == "CountryStateId" || e.PropertyName == "CountryId")
            {
                if (this.CurrentAccount != null)
                {
                    this.ShowHideCountryStuff();
                }
            }
        }

        private bool FilterStates(object item)
        {
            // Matches a state only when a country is chosen and the ids agree, so a null country
            // shows no states.
            if ((item as CountryState).CountryId == currentCountryId && currentCountryId != null)
            {
                return true;
            }
            return false;
        }

        private bool FilterCounties(object item)
        {
            // Compares only the state id; with a null state, counties whose state id is also null
            // still match.
            if ((item as CountryCounty).CountryStateId == currentStateId)
            {
                return true;
            }
            return false;
        }
        #endregion
        /// <summary>
        /// 销项税方式和增值税只显示一个
        /// </summary>
        private void HideSalesTax()
        {
            // Collapses the sales tax fields first so nothing from a previous account stays
            // visible; they reappear only for a company found in the loaded list with method 1 or
            // 2.
            SalesTaxAcb.Visibility = System.Windows.Visibility.Collapsed;
            SalestaxTB.Visibility = System.Windows.Visibility.Collapsed;
            if (CurrentAccount == null)
                return;
            var currentComp = MainPage.Instance.Companies.Where(x => x.CompID == CurrentAccount.CompId).FirstOrDefault();
            if (currentComp == null)
                return;
            if (currentComp.SalesTaxMethodID == 1 || currentComp.SalesTaxMethodID == 2)
            {
                SalesTaxAcb.Visibility = System.Windows.Visibility.Visible;
                SalestaxTB.Visibility = System.Windows.Visibility.Visible;
                // This method only ever collapses the VAT fields and never makes them visible
                // again.
                VATTB.Visibility = System.Windows.Visibility.Collapsed;
                VATWBAcb.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        private void ShowHideElectronicInvoice(ArpAccount arp)
        {
            // A null account leaves the current visibility unchanged rather than hiding the
            // fields.
            if (arp == null)
                return;
            // Delivery type 5 shows the electronic invoice fields; any other value collapses them.
            if (arp.InvoiceDeliveryType == 5)
            {
                this.ElectronicInvoiceTxt.Visibility = System.Windows.Visibility.Visible;
                this.ElectronicInvoiceAcb.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.ElectronicInvoiceTxt.Visibility = System.Windows.Visibility.Collapsed;
                this.ElectronicInvoiceAcb.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

    }
}

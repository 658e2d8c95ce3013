/*
 * Collects the details for a new creditor (payable) or debtor account in a child window and
 * creates it through a single CreditorSetupDomainContext. The constructor picks the path:
 * creditors first run CreditorSupplierSync and load data only if that succeeds, while debtors load
 * at once. LoadData queues the lookup queries on a BatchLoader, and OnBatchLoaderDone fills the
 * combo boxes and applies default selections. The CountryId, CountryStateId and CountryCountyId
 * properties drive filtered state and county lists. OK or Enter validates the form and calls
 * ArpCreditorNew or ArpDebtorCreate; on success the window sets ArpAccId, raises
 * OnCreateFinanceAccountCompleted and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using System.Windows.Data;
using WorkBook.Client.Controls;
using System.IO;
using System.Windows.Browser;
// using WorkBook.Client.Services.Finance; (namespace held by no part)
// using WorkBook.Client.Controls.BankConnect; (namespace held by no part)
// using WorkBook.Server.Services.BankConnect; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using WorkBook.Server.Services;
using Country = WorkBook.Server.Services.FinanceAdministrator.Creditor.Country;
using CountryCounty = WorkBook.Server.Services.FinanceAdministrator.Creditor.CountryCounty;
using CountryState = WorkBook.Server.Services.FinanceAdministrator.Creditor.CountryState;
using WorkBook.Server.Shared;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.UI.Controls.CustomControls;
using MimeFen;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class FinanceAccountCreation : WBChildWindow
    {
        /// <summary>
        /// Created anew in each LoadData call; the queries added to it run as one batch, and
        /// OnBatchLoaderDone runs once Execute finishes them.
        /// </summary>
        BatchLoader loader;
        /// <summary>
        /// True only when the constructor receives FinanceAccountType.Creditor. It selects the
        /// queries to load, the combos to show, the VAT filter, the pay-term list and the service
        /// method called on create.
        /// </summary>
        bool isPayableAccount = false;
        /// <summary>
        /// Set by GetCurrentCompany_Completed during the batch. It stays null if that call fails,
        /// and OnBatchLoaderDone then skips the currency and debtor defaults.
        /// </summary>
        Company currentCompany;
        /// <summary>
        /// Filled by GetDefaultPaymentDef_Completed inside the batch and applied to
        /// CmbPaymentDefinition only in OnBatchLoaderDone, after the batch completes.
        /// </summary>
        int? defaultSelectedPaymentDefinition;
        /// <summary>
        /// Shared by the server default lookup, the user's own choice and the method-list reload.
        /// Once it is non-null, later payment-definition changes reselect it instead of asking the
        /// server again.
        /// </summary>
        int? defaultSelectedPaymentMethod;

        /// <summary>
        /// Null until a create call succeeds; FinanceAccountCreation_Completed then sets it from
        /// the operation's value, so callers can read it after the dialog closes.
        /// </summary>
        public int? ArpAccId = null;
        /// <summary>
        /// When non-null, the constructor shows the company name for this job in place of the
        /// account number fields.
        /// </summary>
        public int? JobId = null;
        /// <summary>
        /// Guards CreateNewAccount against a second OK or Enter while a create call is pending.
        /// Every path out of CreateNewAccount that makes no server call resets it, and the
        /// completion handler resets it otherwise.
        /// </summary>
        bool isCreating = false;
        string publicRegNo;
        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged. The value is sent
        /// with both create calls and must be non-blank before PublicRegText_LostFocus runs a
        /// check.
        /// </summary>
        public string PublicRegNo
        {
            get { return publicRegNo; }
            set
            {
                publicRegNo = value;
                NotifyPropertyChanged("PublicRegNo");
            }
        }
        int? publicRegNoCheck;
        /// <summary>
        /// Result code of the registration-number check: 1 when the check setting is off or the
        /// service call fails, 2 when the service returns true, 3 when it returns false. It
        /// notifies only on a real change and is sent with the create call.
        /// </summary>
        public int? PublicRegNoCheck
        {
            get { return publicRegNoCheck; }
            set
            {
                if (publicRegNoCheck != value)
                {
                    publicRegNoCheck = value;
                    NotifyPropertyChanged("PublicRegNoCheck");
                }
            }
        }

        int? countryId;
        /// <summary>
        /// A real change re-runs ShowHideCountryStuff, which shows or hides the state and county
        /// pickers and refreshes their filtered views so the state list follows the new country.
        /// </summary>
        public int? CountryId
        {
            get { return countryId; }
            set
            {
                if (countryId != value)
                {
                    countryId = value;
                    NotifyPropertyChanged("CountryId");

                    ShowHideCountryStuff();
                }
            }
        }

        int? countryStateId;
        /// <summary>
        /// ShowHideCountryStuff may set this back to null, which re-enters this setter and runs
        /// ShowHideCountryStuff again. The inequality check ends that loop after one extra pass,
        /// because the second null assignment changes nothing.
        /// </summary>
        public int? CountryStateId
        {
            get { return countryStateId; }
            set
            {
                if (countryStateId != value)
                {
                    countryStateId = value;
                    NotifyPropertyChanged("CountryStateId");

                    ShowHideCountryStuff();
                }
            }
        }

        int? countryCountyId;
        /// <summary>
        /// Follows the same pattern as CountryStateId: a real change notifies and re-runs
        /// ShowHideCountryStuff, and setting null a second time does nothing.
        /// </summary>
        public int? CountryCountyId
        {
            get { return countryCountyId; }
            set
            {
                if (countryCountyId != value)
                {
                    countryCountyId = value;
                    NotifyPropertyChanged("CountryCountyId");

                    ShowHideCountryStuff();
                }
            }
        }

        int? arpGrpId;
        /// <summary>
        /// Reporting group, picked through ReportingWBAcb. Only ArpDebtorCreate receives it; the
        /// creditor call passes null in that position.
        /// </summary>
        public int? ArpGrpId
        {
            get { return arpGrpId; }
            set
            {
                arpGrpId = value;
                NotifyPropertyChanged("ArpGrpId");
            }
        }

        /// <summary>
        /// The single context behind every lookup, load and create call. Combos bind directly to
        /// its entity sets, so their items appear as each load completes.
        /// </summary>
        CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
        /// <summary>
        /// Used only for the postcode-to-city lookup in PostcodeText_LostFocus.
        /// </summary>
        RessourceListDomainContext dc = new RessourceListDomainContext();
        /// <summary>
        /// Read once when the window is built. Every query and create call in the window uses this
        /// company id.
        /// </summary>
        int compID = WorkBook.Client.MainPage.Instance.CurrentCompany.CompID;

        public FinanceAccountCreation()
        {
            InitializeComponent();

        }

        int _financeAccountType;

        /// <summary>
        /// Any financeAccountType other than Creditor is treated as the debtor path. jobId is
        /// optional and only changes which name and number fields are shown.
        /// </summary>
        public FinanceAccountCreation(int financeAccountType, int? jobId = null)
            : this()
        {
            InitializeComponent();
            _financeAccountType = financeAccountType;
            if (_financeAccountType == (int)FinanceAccountType.Creditor) { isPayableAccount = true; }

            JobId = jobId;

            // With a job, the company-name row replaces the account-number row. Its text is filled
            // in asynchronously when GetCompanyNameFromJobId returns.
            if (jobId != null)
            {
                txtCompName.Visibility = System.Windows.Visibility.Visible;
                TbCompanyName.Visibility = System.Windows.Visibility.Visible;
                txtAccountNumber.Visibility = System.Windows.Visibility.Collapsed;
                TbAccountNumber.Visibility = System.Windows.Visibility.Collapsed;

                domainContext.GetCompanyNameFromJobId((int)jobId).Completed += (s, e) => { TbCompanyName.Text = (s as InvokeOperation<string>).Value; };
            }

            this.KeyDown += new KeyEventHandler(FinanceAccountCreation_KeyDown);
            // For creditors, LoadData waits for CreditorSupplierSync; a failed sync closes the
            // dialog with a false result. Debtors skip the sync.
            if (isPayableAccount)
                domainContext.CreditorSupplierSync().Completed += new EventHandler(CreditorSupplierSync_Completed);
            else 
                LoadData();

            // These item sources are entity sets and views that are still empty at this point;
            // they fill as the loads started in LoadData complete.
            CountryWBAcb.ItemsSource = domainContext.Countries;

            // The filter predicates read the current CountryStateId and CountryId. The views
            // re-evaluate them only when ShowHideCountryStuff calls Refresh, not on their own.
            var countyview = new PagedCollectionView(domainContext.CountryCounties);
            countyview.Filter = new Predicate<object>(FilterCounties); 
            CountryCountyWBAcb.ItemsSource = countyview;
             
            var stateview = new PagedCollectionView(domainContext.CountryStates);
            stateview.Filter = new Predicate<object>(FilterStates);
            CountryStateWBAcb.ItemsSource = stateview;

            ReportingWBAcb.ItemsSource = domainContext.ArpGrps;
        }

        /// <summary>
        /// Raised on success with the new account id as the sender argument, not this window.
        /// </summary>
        public event EventHandler OnCreateFinanceAccountCompleted;

        void ControlLoaded(object sender, System.Windows.RoutedEventArgs e)
        { }

        void ControlLostFocus(object sender, System.Windows.RoutedEventArgs e)
        { }

        /// <summary>
        /// When the CountryStateCounties basic setting is "1", the state and county pickers show
        /// only if the loaded CountryStates hold a row for the current CountryId. With no matching
        /// rows, both ids are cleared and the four controls collapsed. The count covers only what
        /// has loaded so far, since states load asynchronously in LoadData. With the setting off,
        /// the pickers always stay hidden. Both filtered lists are refreshed on every path so their
        /// contents match the current ids.
        /// </summary>
        void ShowHideCountryStuff()
        {
            if (WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting((int)BasicSetting.CountryStateCounties) == "1")
            {
                if (domainContext.CountryStates.Count(x => x.CountryId == CountryId) == 0)
                {
                    CountryStateId = null;
                    CountryCountyId = null;
                    StateTxt.Visibility = Visibility.Collapsed;
                    CountryStateWBAcb.Visibility = Visibility.Collapsed;
                    CountyTxt.Visibility = Visibility.Collapsed;
                    CountryCountyWBAcb.Visibility = Visibility.Collapsed;
                }
                else
                {
                    StateTxt.Visibility = Visibility.Visible;
                    CountryStateWBAcb.Visibility = Visibility.Visible;
                    CountyTxt.Visibility = Visibility.Visible;
                    CountryCountyWBAcb.Visibility = Visibility.Visible;
                }
            }
            else
            {
                StateTxt.Visibility = Visibility.Collapsed;
                CountryStateWBAcb.Visibility = Visibility.Collapsed;
                CountyTxt.Visibility = Visibility.Collapsed;
                CountryCountyWBAcb.Visibility = Visibility.Collapsed;
            }

            ((AutoCompleteCollectionWrapper<PagedCollectionView>)CountryCountyWBAcb.ItemsSource).SourceCollection.Refresh();
            ((AutoCompleteCollectionWrapper<PagedCollectionView>)CountryStateWBAcb.ItemsSource).SourceCollection.Refresh();
        }

        /// <summary>
        /// Compares nullable ids, so a null CountryId keeps only states whose CountryId is also
        /// null.
        /// </summary>
        bool FilterStates(object item)
        {
            if (((CountryState)item).CountryId == CountryId) return true;
            return false;
        }

        /// <summary>
        /// Keeps counties of the currently selected state only; a null CountryStateId keeps only
        /// counties with a null state id.
        /// </summary>
        bool FilterCounties(object item)
        {
            if (((CountryCounty)item).CountryStateId == CountryStateId) return true;
            return false;
        }

        /// <summary>
        /// A new payment definition triggers two server calls: one for the company's default method
        /// for that pay mode (skipped if a method is already remembered) and one for the list of
        /// methods under that definition. GetPaymentMethods_Completed then binds the list and
        /// reselects the remembered method.
        /// </summary>
        private void CmbPaymentDefinition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object selectedPayModeCr = (sender as WBAutoCompleteComboBox).SelectedItem;
            if (selectedPayModeCr != null)
            {
                var payModeCr = selectedPayModeCr as PayModeCr;
                if (payModeCr != null)
                {
                    // Empties the previous definition's methods first, so the method combo never
                    // mixes lists from two definitions.
                    domainContext.PayModeLists.Clear();

                    if (defaultSelectedPaymentMethod == null)
                        domainContext.GetPayModeCrCompByCompIDAndPayModeID(compID, payModeCr.PayModeId).Completed +=
                            new EventHandler(GetDefaultPaymentMethod_Completed);
                    else
                        this.CmbPaymentMethod.SelectedValue = defaultSelectedPaymentMethod;

                    domainContext.Load(domainContext.GetPayModeListByPayModeQuery(payModeCr.PayModeId)).Completed +=
                        new EventHandler(GetPaymentMethods_Completed);
                }
            }
        }

        /// <summary>
        /// A null selection, as happens while PayModeLists is cleared, is ignored, so the
        /// remembered method survives a reload.
        /// </summary>
        private void CmbPaymentMethod_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.CmbPaymentMethod.SelectedValue != null)
                defaultSelectedPaymentMethod = (int?)this.CmbPaymentMethod.SelectedValue;
        }

        /// <summary>
        /// The window is disabled while the checks run. When the company's SalesTaxMethodID is 3,
        /// the same case in which LoadData shows CmbVATCode, a null or 0 VAT code stops the save
        /// with a message. IsEnabled is restored as soon as CreateNewAccount returns, before the
        /// async create finishes; isCreating blocks duplicates meanwhile.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;

            if (
                (this.CmbVATCode.SelectedValue == null || ((int?)this.CmbVATCode.SelectedValue) == 0)
                && WorkBook.Client.MainPage.Instance.CurrentCompany.SalesTaxMethodID == 3)
            {
                this.IsEnabled = true;
                // The server message text has its placeholder token replaced by the field name;
                // the literal text below is used if that gives an empty string.
                string message = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(62423).Replace("¤T1¤", "V.A.T. code");
                WorkBook.Client.Controls.WorkBookMessageInputBox.Show(!string.IsNullOrEmpty(message) ? message : "VAT code is required.");
                return;
            }

            CreateNewAccount();

            this.IsEnabled = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        void FinanceAccountCreation_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes with a false result, the same as the Cancel button.
            switch (e.Key)
            {
                case Key.Escape: this.DialogResult = false; break;
                // Enter runs the same path as the OK button, including the VAT-code check in
                // OKButton_Click.
                case Key.Enter: OKButton_Click(sender, null); break;
            }
        }

        /// <summary>
        /// Runs only on the creditor path. LoadData follows only a sync without errors; otherwise
        /// the window closes.
        /// </summary>
        void CreditorSupplierSync_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadData();
            }
            else
            {
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// Queues the accounting groups (filtered by the payable flag), languages, currencies, VAT
        /// codes, pay terms, tax codes, countries and reporting groups. Creditor-only or
        /// debtor-only queries are added further down, and Execute runs them all as one batch.
        /// States and counties load outside the batch, so their arrival is not tied to
        /// OnBatchLoaderDone.
        /// </summary>
        void LoadData()
        {
            #region Batchloading
            loader = new BatchLoader(domainContext);

            loader.Add(
                    domainContext.GetCompanyInfoByID(compID),
                    new EventHandler(GetCurrentCompany_Completed), true
                ); // get the current company

            loader.Add(domainContext.GetAccountingGroupByCompAndAccTypeQuery(compID, isPayableAccount));
            loader.Add(domainContext.GetLangsQuery());
            loader.Add(domainContext.GetCurrenciesQuery());
            // The VAT query receives a type derived from isPayableAccount, whereas the
            // reporting-group query below receives the raw _financeAccountType value.
            loader.Add(domainContext.GetArpVATByCompIdQuery(compID, isPayableAccount ? (int)FinanceAccountType.Creditor : (int)FinanceAccountType.Debtor));
            loader.Add(domainContext.GetPaymentTermsQuery());
            loader.Add(domainContext.GetSalesTaxCodeQuery());
            loader.Add(domainContext.GetCountryQuery());
            loader.Add(domainContext.GetArpGrpByCompIdQuery(compID, _financeAccountType));

            // A SalesTaxMethodID of 3 shows the VAT code picker and hides the sales-tax picker;
            // any other value does the opposite. OKButton_Click uses the same test.
            if (WorkBook.Client.MainPage.Instance.CurrentCompany.SalesTaxMethodID == 3)
            {
                tbSalesTax.Visibility = Visibility.Collapsed;
                CmbTaxCode.Visibility = Visibility.Collapsed;
                tbVatCode.Visibility = Visibility.Visible;
                CmbVATCode.Visibility = Visibility.Visible;
            }
            else
            {
                tbSalesTax.Visibility = Visibility.Visible;
                CmbTaxCode.Visibility = Visibility.Visible;
                tbVatCode.Visibility = Visibility.Collapsed;
                CmbVATCode.Visibility = Visibility.Collapsed;
            }

            // Loaded directly rather than through the loader; ShowHideCountryStuff counts whatever
            // of these sets has arrived by the time it runs.
            domainContext.Load(domainContext.GetCountryStateQuery());
            domainContext.Load(domainContext.GetCountryCountyQuery());

            // The next account number is requested at once, in parallel with the batch, and not
            // after it.
            if (isPayableAccount)
            {
                CmbDefaultActivity.Visibility = Visibility.Visible;
                CmbPaymentDefinition.Visibility = Visibility.Visible;
                CmbPaymentMethod.Visibility = Visibility.Visible;
                CmbDefaultOffsetAcc.Visibility = Visibility.Visible;

                getNewNumberCreditor();

                // The create-supplier checkbox appears only when the CreditorSupplierSync setting
                // is "2"; otherwise CreateNewAccount sends null for isSupplier.
                if (WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting("CreditorSupplierSync") == "2")
                {
                    ChkCreateSupplier.Visibility = System.Windows.Visibility.Visible;
                    ChkCreateSupplier.IsEnabled = true;
                }

                // Still added before Execute, so these creditor queries belong to the same batch
                // as those above.
                loader.Add(domainContext.GetDefaultActivityTypeQuery());
                loader.Add(domainContext.GetPayModeCrByCompanyQuery(compID));
                loader.Add(domainContext.GetDefaultPayModeCrCompByCompID(compID), new EventHandler(GetDefaultPaymentDef_Completed), true);
                loader.Add(domainContext.GetFinAccountByCompanyQuery(compID));
            }
            else
            {
                getNewNumberDebtor();

                CmbWaysOfPayment.Visibility = Visibility.Visible;

                loader.Add(domainContext.GetPayModeDbsListQuery(compID));
            }

            loader.Execute(OnBatchLoaderDone);

            #endregion
        }

        /// <summary>
        /// When the CreditorSeqUse setting is not "0", the next number is fetched and the box
        /// locked. Unlike the debtor version, nothing enables the box when the setting is "0". This
        /// method also runs again after a create failure with server message key 62534.
        /// </summary>
        void getNewNumberCreditor()
        {
            if (WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting("CreditorSeqUse").ToLower() != "0")
            {
                domainContext.CreditorGetVouchSeq(compID).Completed += new EventHandler(GetArpAccountNumber_Completed);
            }
        }

        /// <summary>
        /// With DebtorSeqUse "0" the user types the number, so the box is enabled and ValidateForm
        /// checks it. Any other value fetches the next number from the server. This method also
        /// runs again after a create failure with server message key 62533.
        /// </summary>
        void getNewNumberDebtor()
        {
            if (WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting("DebtorSeqUse").ToLower() == "0")
            {
                TbAccountNumber.IsEnabled = true;
            }
            else
            {
                domainContext.DebtorGetVouchSeq(compID).Completed += new EventHandler(GetArpAccountNumber_Completed);
            }
        }

        /// <summary>
        /// On success the box is locked and shows the server value as text. On error it is left as
        /// it was.
        /// </summary>
        void GetArpAccountNumber_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                TbAccountNumber.IsEnabled = false;
                TbAccountNumber.Text = (sender as InvokeOperation).Value.ToString();
            }
        }

        /// <summary>
        /// Runs after the whole batch, so the company, default payment definition and all lookup
        /// sets are present. The VAT list keeps rows flagged UseOnCreditor or UseOnDebtor according
        /// to the path. The tax codes are active rows whose SalesTaxCountryId equals the company's
        /// SalesTaxMethodID. Both lists are Where queries, evaluated when the combo reads them.
        /// </summary>
        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            this.CmbAccountingGroup.ItemsSource = domainContext.ArpAccGrps;
            this.CmbLanguage.ItemsSource = domainContext.Langs;
            this.CmbCurrency.ItemsSource = domainContext.Currencies;

            if (isPayableAccount)
            {
                this.CmbVATCode.ItemsSource = domainContext.ArpVATs.Where(x => x.UseOnCreditor);
            }
            else
            {
                this.CmbVATCode.ItemsSource = domainContext.ArpVATs.Where(x => x.UseOnDebtor);
            }
            this.CmbTaxCode.ItemsSource = domainContext.SalesTaxCodes.Where(x => x.SalesTaxCountryId == WorkBook.Client.MainPage.Instance.CurrentCompany.SalesTaxMethodID && x.IsActive);

            // Creditors get a copy of the pay terms with a blank entry of id 0 at the top, so "no
            // term" can be chosen. CreateNewAccount turns that 0 into null.
            if (isPayableAccount)
            {
                var paytermlist = domainContext.PayTerms.ToList();
                paytermlist.Insert(0, new PayTerm() { PayTermId = 0, Descr = " " });
                CmbPaymentTerms.ItemsSource = paytermlist;
            }
            else
            {
                this.CmbPaymentTerms.ItemsSource = domainContext.PayTerms;
            }

            // Filled on both paths; the combos of the other path stay collapsed, and the sets
            // their queries would fill were never loaded.
            this.CmbDefaultActivity.ItemsSource = domainContext.Acts;
            this.CmbPaymentDefinition.ItemsSource = domainContext.PayModeCrs;
            this.CmbDefaultOffsetAcc.ItemsSource = domainContext.FinAccs;

            this.CmbWaysOfPayment.ItemsSource = domainContext.PayModeDbs;

            // The LanguageDefault setting text is converted to an int and used as the selected
            // language when it is not empty.
            string basicSetting = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting("LanguageDefault");
            if (!string.IsNullOrEmpty(basicSetting))
            {
                CmbLanguage.SelectedValue = Convert.ToInt32(basicSetting);
            }
            if (defaultSelectedPaymentDefinition != null)
            {
                CmbPaymentDefinition.SelectedValue = defaultSelectedPaymentDefinition;
            }
            // The company's currency applies to both paths. Only debtors also take the company's
            // standard VAT code, pay term and payment mode.
            if (currentCompany != null)
            {
                this.CmbCurrency.SelectedValue = currentCompany.CurrencyID;
                if (!isPayableAccount)
                {
                    this.CmbVATCode.SelectedValue = currentCompany.DebtorStandardArpVatId;
                    this.CmbPaymentTerms.SelectedValue = currentCompany.PayTermId;
                    this.CmbWaysOfPayment.SelectedValue = currentCompany.DebtorStandardPaymodeId;
                }
            }
        }

        void GetCurrentCompany_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                currentCompany = (sender as InvokeOperation).Value as Company;
            }
        }

        /// <summary>
        /// Only stored here; OnBatchLoaderDone applies it once the batch has finished.
        /// </summary>
        void GetDefaultPaymentDef_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                defaultSelectedPaymentDefinition = (int?)(sender as InvokeOperation).Value;
            }
        }

        /// <summary>
        /// Stores the server default and selects it. A null default leaves the current selection
        /// alone.
        /// </summary>
        void GetDefaultPaymentMethod_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                defaultSelectedPaymentMethod = (int?)(sender as InvokeOperation).Value;
                if (defaultSelectedPaymentMethod != null)
                    this.CmbPaymentMethod.SelectedValue = defaultSelectedPaymentMethod;
            }
        }

        /// <summary>
        /// Binds the freshly loaded methods and reselects the remembered one. If the selected value
        /// is negative after that, it is forced to 0. For example, a remembered -1 present in the
        /// list ends up as 0. A remembered id missing from the list gives a null selection, which
        /// the negative test leaves as null.
        /// </summary>
        void GetPaymentMethods_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.CmbPaymentMethod.ItemsSource = domainContext.PayModeLists;
                if (defaultSelectedPaymentMethod != null)
                {
                    this.CmbPaymentMethod.SelectedValue = defaultSelectedPaymentMethod;

                    if ((int?)this.CmbPaymentMethod.SelectedValue < 0)
                        this.CmbPaymentMethod.SelectedValue = 0;
                }
            }
        }

        /// <summary>
        /// Gives a required control a TwoWay binding to the property named by the control, with
        /// exception validation enabled, so ValidateControl can later push values and collect
        /// errors. Collapsed controls, CmbVATCode on the creditor path and TbCompanyName get no
        /// binding. Names not listed here leave Path unset, so the binding targets the data context
        /// itself.
        /// </summary>
        void RequiredControlSetBinding(object sender, RoutedEventArgs e)
        {
            if ((sender as Control).Visibility == System.Windows.Visibility.Collapsed) { return; }

            Binding b = new Binding();
            b.NotifyOnValidationError = true;
            b.ValidatesOnExceptions = true;

            if (sender is ComboBox)
            {
                ComboBox combo = sender as ComboBox;

                switch (combo.Name)
                {
                    case "CmbAccountingGroup": { b.Path = new PropertyPath("AccountingGroupID"); } break;
                    case "CmbLanguage": { b.Path = new PropertyPath("LanguageID"); } break;
                    case "CmbCurrency": { b.Path = new PropertyPath("CurrencyID"); } break;
                    case "CmbVATCode":
                        {
                            if (isPayableAccount) { return; }
                            else { b.Path = new PropertyPath("VATCode"); }
                        } break;

                }

                b.Mode = BindingMode.TwoWay;
                combo.SetBinding(ComboBox.SelectedValueProperty, b);
            }

            else if (sender is TextBox)
            {
                TextBox textbox = sender as TextBox;

                switch (textbox.Name)
                {
                    case "TbAccountNumber": { b.Path = new PropertyPath("AccountNumber"); } break;
                    case "TbAccountName": { b.Path = new PropertyPath("AccountName"); } break;
                    case "TbCompanyName": { return; }
                }

                b.Mode = BindingMode.TwoWay;
                textbox.SetBinding(TextBox.TextProperty, b);
            }
        }

        /// <summary>
        /// Pushes the current values to their binding sources so the validation errors attach
        /// before CreateNewAccount scans for them. The account number is checked only when its box
        /// is enabled for manual entry, and the VAT code is not checked here.
        /// </summary>
        void ValidateForm()
        {
            if (TbAccountNumber.IsEnabled)
                ValidateControl(TbAccountNumber);
            ValidateControl(TbAccountName);
            ValidateControl(CmbAccountingGroup);
            ValidateControl(CmbLanguage);
            ValidateControl(CmbCurrency);
        }

        /// <summary>
        /// Controls without a binding, such as those skipped by RequiredControlSetBinding because
        /// they were collapsed, return a null expression and are left alone.
        /// </summary>
        void ValidateControl(Control control)
        {
            if (control != null)
            {
                BindingExpression exp = null;

                if (control is TextBox)
                    exp = control.GetBindingExpression(TextBox.TextProperty);
                else if (control is ComboBox)
                    exp = control.GetBindingExpression(ComboBox.SelectedValueProperty);

                if (exp != null)
                    exp.UpdateSource();

            }
        }

        /// <summary>
        /// Runs synchronous validation, collects the field values and calls the creditor or debtor
        /// create service. Completion is handled in FinanceAccountCreation_Completed. isCreating is
        /// set before validation, so any early exit must reset it or OK stays inert.
        /// </summary>
        void CreateNewAccount()
        {
            if (isCreating) return;
            isCreating = true;

            bool isValid = true;
            ValidateForm();

            // When the PublicNumberIsNecessaryByArpApproval setting is "1", an empty public number
            // marks the form invalid.
            if (WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetRessSetting(WorkBook.Client.MainPage.Instance.CurrentCompany.CompID, (int)RessSettingForAdminSystem.PublicNumberIsNecessaryByArpApproval) == "1")
                Helper.ValidationHelper.Validate(tbPublicNumber, string.IsNullOrEmpty(tbPublicNumber.Text), "Public number is required", ref isValid);

            #region ValidatingForm
            // Only direct children of MainLayout are scanned. The first control with an error gets
            // focus and the scan stops focusing after that. If the public-number check already
            // failed, no control is focused.
            foreach (UIElement c in MainLayout.Children)
            {
                if (c is FrameworkElement)
                {
                    if (isValid)
                    {
                        foreach (ValidationError error in Validation.GetErrors((c as FrameworkElement)))
                        {
                            isValid = false;
                            if (c is TextBox)
                            {
                                (c as TextBox).Focus();
                            }
                            else if (c is ComboBox)
                            {
                                (c as ComboBox).Focus();
                            }
                            break;
                        }
                    }
                }
            }
            #endregion

            #region Service Call
            if (isValid)
            {
                string accountNumber = TbAccountNumber.Text;
                string accountName = TbAccountName.Text;
                string contactPerson = TbContactPerson.Text;
                int? accountingGroupId = (int?)this.CmbAccountingGroup.SelectedValue;
                int? languageId = (int?)this.CmbLanguage.SelectedValue;
                int? currencyId = (int?)this.CmbCurrency.SelectedValue;
                int? vatCode = (int?)this.CmbVATCode.SelectedValue;
                int? paymentTermsId = (int?)this.CmbPaymentTerms.SelectedValue;
                // Maps the blank pay term (id 0) and no selection to null. For example, picking
                // the inserted blank row gives 0, which is sent as null.
                paymentTermsId = (paymentTermsId != null && paymentTermsId != 0) ? paymentTermsId : null;
                int? taxCode = (int?)this.CmbTaxCode.SelectedValue;
                string adressText1 = this.AddressText1.Text;
                string adressText2 = this.AddressText2.Text;
                string adressText3 = this.AddressText3.Text;
                string city = this.CityText.Text;
                string postCode = this.PostcodeText.Text;
                string pubNmb = this.tbPublicNumber.Text;

                if (isPayableAccount)
                {
                    int? defaultActivityId = (int?)this.CmbDefaultActivity.SelectedValue;
                    int? payModeCrId = (int?)this.CmbPaymentDefinition.SelectedValue;
                    int? payModeListId = (int?)this.CmbPaymentMethod.SelectedValue;
                    int? defaultOffsetAccId = (int?)this.CmbDefaultOffsetAcc.SelectedValue;
                    // Null when the checkbox is hidden, so the server only receives a supplier
                    // choice when the CreditorSupplierSync setting showed the box.
                    bool? isSupplier = ChkCreateSupplier.Visibility == System.Windows.Visibility.Visible ? ChkCreateSupplier.IsChecked : null;

                    // A pending submit or existing entity validation errors cancel the create and
                    // release the isCreating guard.
                    if (domainContext.IsSubmitting || RIAHelper.HasValidationError(domainContext))
                    {
                        isCreating = false;
                        return;
                    }

                    // The creditor call passes null as its last argument, the position where the
                    // debtor call sends ArpGrpId.
                    domainContext.ArpCreditorNew(
                        compID,
                        accountNumber,
                        accountName,
                        accountingGroupId,
                        contactPerson,
                        languageId,
                        currencyId,
                        vatCode,
                        taxCode,
                        defaultActivityId,
                        payModeCrId,
                        payModeListId,
                        defaultOffsetAccId,
                        paymentTermsId,
                        isSupplier,
                        adressText1,
                        adressText2,
                        adressText3,
                        postCode,
                        city,
                        CountryId,
                        CountryStateId,
                        CountryCountyId,
                        PublicRegNo,
                        PublicRegNoCheck,
                        null)
                        .Completed += this.FinanceAccountCreation_Completed;
                }
                else
                {
                    int? payModeId = (int?)this.CmbWaysOfPayment.SelectedValue;

                    if (domainContext.IsSubmitting || RIAHelper.HasValidationError(domainContext))
                    {
                        isCreating = false;
                        return;
                    }

                    domainContext.ArpDebtorCreate(
                        compID,
                        accountNumber,
                        accountName,
                        accountingGroupId,
                        contactPerson,
                        paymentTermsId,
                        vatCode,
                        taxCode,
                        currencyId,
                        languageId,
                        payModeId,
                        adressText1,
                        adressText2,
                        adressText3,
                        postCode,
                        city,
                        CountryId,
                        CountryStateId,
                        CountryCountyId,
                        PublicRegNo,
                        PublicRegNoCheck,
                        ArpGrpId)
                        .Completed += this.FinanceAccountCreation_Completed;
                }
            }
            else
            {
                isCreating = false;
            }
            #endregion
        }


        /// <summary>
        /// Clears isCreating first so that a failed create can be retried. On success it stores the
        /// id, raises the event with that id as the sender, and closes with a true result. On
        /// failure the server message key is parsed: 62533 fetches a new debtor number and 62534 a
        /// new creditor number, and the window stays open so the user can press OK again.
        /// </summary>
        void FinanceAccountCreation_Completed(object sender, EventArgs e)
        {
            isCreating = false;
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                ArpAccId = (sender as InvokeOperation<int?>).Value;

                if (OnCreateFinanceAccountCompleted != null)
                    OnCreateFinanceAccountCompleted((sender as InvokeOperation).Value, EventArgs.Empty);

                DialogResult = true;
            }
            else
            {
                OperationBase op = (sender as OperationBase);
                if (op.Error != null && op.Error.Message != null)
                {
                    int msg = (op.Error.Message.ParseServerMessage().Key);
                    if (msg == 62533)
                        getNewNumberDebtor();
                    else if (msg == 62534)
                        getNewNumberCreditor();
                }
            }
        }

        /// <summary>
        /// Runs the registration-number check only when the box has text, PublicRegNo is not blank
        /// and a country is selected. With the PublicRegIsdCheck setting off, it just stores code
        /// 1. Otherwise a leading country code is stripped and dots, spaces and hyphens are
        /// removed. For example, with Iso2Cd "SE" and text "SE 12.34-56", the text starts with
        /// "se", the first two characters are removed giving " 12.34-56", and the cleaned number is
        /// "123456".
        /// </summary>
        private void PublicRegText_LostFocus(object sender, RoutedEventArgs e)
        {
            var textbox = sender as TextBox;
            if (textbox == null)
                return;

            if (textbox.Text.Length < 1)
                return;

            if (string.IsNullOrWhiteSpace(PublicRegNo))
                return;

            var country = CountryWBAcb.SelectedItem as Country;
            if (country == null)
                return;

            var enableViesCheck = EnumMessageBasicSettingHelper.GetRessSetting(WorkBook.Client.MainPage.Instance.CurrentCompany.CompID, (int)RessSettingForAdminSystem.PublicRegIsdCheck) == "1";
            if (!enableViesCheck)
                PublicRegNoCheck = 1;
            else
            {
                var countryCode = ((string)country.Iso2Cd).ToLower();
                var text = ((string)textbox.Text).ToLower();
                var publicRegNumber = "";
                var textStr = ((string)textbox.Text).ToString();
                // The prefix is removed only when more text follows it, so text that is nothing
                // but the country code is sent unchanged.
                if (text.StartsWith(countryCode) && textStr.Length > countryCode.Length)
                {
                    publicRegNumber = textStr.Remove(0, countryCode.Length);
                }
                else
                {
                    publicRegNumber = textStr;
                }

                publicRegNumber = publicRegNumber.Replace(".", "").Replace(" ", "").Replace("-", "");

                checkForVies(countryCode, publicRegNumber);
            }
        }

        /// <summary>
        /// Sends the lowercased country code and the cleaned number to CheckVies. Nothing is sent
        /// while IsBusy is true, and a result that arrives while IsBusy is true is dropped. A
        /// failed call is marked handled and stored as code 1; otherwise a true result gives 2 and
        /// a false result gives 3.
        /// </summary>
        private void checkForVies(string countryCode, string publicRegNumber)
        {
            if (IsBusy)
                return;

            //vies request
            var op = domainContext.CheckVies(null, countryCode, publicRegNumber, true);
            op.Completed += (s2, e2) =>
            {
                var io = s2 as InvokeOperation;
                if (io.HasError)
                {
                    io.MarkErrorAsHandled();
                    PublicRegNoCheck = 1;
                    return;
                }
                if (IsBusy)
                    return;

                if ((bool)io.Value)
                    PublicRegNoCheck = 2;
                else
                    PublicRegNoCheck = 3;
            };
        }

        /// <summary>
        /// Looks up the city only for numeric postcodes. For example, "2100" triggers the call and
        /// "SW1A" does not. The current CountryId is sent with the text. A non-null result
        /// overwrites CityText, and errors leave the city unchanged.
        /// </summary>
        private void PostcodeText_LostFocus(object sender, RoutedEventArgs e)
        {
            var textbox = sender as TextBox;
            if (textbox == null)
                return;

            int cp;
            if (int.TryParse(textbox.Text, out cp) && !string.IsNullOrEmpty(textbox.Text))
            {
                dc.GetCityFromFunction(CountryId, null, textbox.Text).Completed += (s2, e2) =>
                {
                    var io = s2 as InvokeOperation;
                    if (io == null
                        || io.HasError)
                    {
                        return;
                    }

                    if (io.Value != null)
                        CityText.Text = (string)io.Value;
                };
            }
        }
    }
}

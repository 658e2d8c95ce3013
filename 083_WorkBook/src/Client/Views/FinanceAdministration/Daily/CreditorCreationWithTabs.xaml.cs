/*
 * Runs a dialog that collects a new creditor account and creates it on the server through the
 * shared CreditorSetupDomainContext. The constructor binds the combo boxes to the context's entity
 * sets and first runs a creditor-supplier sync; only if that succeeds does LoadData queue the
 * lookup queries in a BatchLoaderV2, and OnBatchLoaderDone then binds the loaded sets and applies
 * default selections. Country, state and county property setters refilter and show or hide the
 * state and county pickers, and a payment definition choice reloads the payment methods for it. OK
 * validates, calls ArpCreditorNew, then UpdateCreditorPayment with the new id, and only after that
 * raises OnCreateFinanceAccountCompleted and closes with true. The isCreating flag makes OK,
 * Cancel and the keyboard shortcuts do nothing while the create call is outstanding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using Country = WorkBook.Server.Services.FinanceAdministrator.Creditor.Country;
using CountryState = WorkBook.Server.Services.FinanceAdministrator.Creditor.CountryState;
using CountryCounty = WorkBook.Server.Services.FinanceAdministrator.Creditor.CountryCounty;
using WorkBook.Server.Shared;
using WorkBook.UI.Controls.CustomControls;
using System.Windows.Data;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorCreationWithTabs
    {
        #region Property
        /// <summary>
        /// Shared by every lookup, the create call and the payment update; the combo boxes use its
        /// entity sets as ItemsSource, so loading data into it fills the lists.
        /// </summary>
        private CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
        /// <summary>
        /// Used only by the postcode-to-city lookup in PostcodeText_LostFocus.
        /// </summary>
        private RessourceListDomainContext dc = new RessourceListDomainContext();
        /// <summary>
        /// Built fresh in LoadData; its Completed event drives OnBatchLoaderDone.
        /// </summary>
        private BatchLoaderV2 loader;
        /// <summary>
        /// Read once when the dialog is built; every company-scoped query, the number sequence and
        /// the create call use this value.
        /// </summary>
        private int compID = MainPage.Instance.CurrentCompany.CompID;
        /// <summary>
        /// Set from the GetCompanyInfoByID result in OnBatchLoaderDone; stays null if that call
        /// failed, and then no default currency is selected.
        /// </summary>
        private Company currentCompany = null;
        /// <summary>
        /// Company default payment definition from GetDefaultPayModeCrCompByCompID; null when the
        /// call failed or returned no value.
        /// </summary>
        private int? defaultSelectedPaymentDefinition = null;
        /// <summary>
        /// Last payment method picked or defaulted; once it has a value, a new payment definition
        /// reapplies it instead of asking the server for the company default.
        /// </summary>
        private int? defaultSelectedPaymentMethod = null;
        /// <summary>
        /// When set, the dialog shows the job's company name in place of the account number field.
        /// </summary>
        public int? JobId;
        /// <summary>
        /// Id returned by ArpCreditorNew; also passed to UpdateCreditorPayment.
        /// </summary>
        public int? ArpAccId;
        /// <summary>
        /// True from the ArpCreditorNew call until its Completed handler runs, so a second OK or
        /// Enter cannot send a duplicate create.
        /// </summary>
        private bool isCreating = false;
        private ArpAccount currentArpAccount = new ArpAccount();
        /// <summary>
        /// The account number, name, group, address, payment and bank fields sent to the server are
        /// all read from this object when OK is pressed.
        /// </summary>
        public ArpAccount CurrentArpAccount
        {
            get { return currentArpAccount; }
            set
            {
                currentArpAccount = value;
                NotifyPropertyChanged("CurrentArpAccount");
            }
        }

        private string publicRegNo;
        public string PublicRegNo
        {
            get
            {
                return publicRegNo;
            }
            set
            {
                publicRegNo = value;
                NotifyPropertyChanged("PublicRegNo");
            }
        }

        private int? publicRegNoCheck;
        /// <summary>
        /// Result of the public registration number check: 1 when the check is not run or the call
        /// errors, 2 when CheckVies returns true, 3 when it returns false.
        /// </summary>
        public int? PublicRegNoCheck
        {
            get
            {
                return publicRegNoCheck;
            }
            set
            {
                // Only a real change notifies, so repeated results of the same value do not refire
                // bindings.
                if (publicRegNoCheck != value)
                {
                    publicRegNoCheck = value;
                    NotifyPropertyChanged("PublicRegNoCheck");

                }
            }
        }


        private int? countryId = null;
        /// <summary>
        /// Each change reruns ShowHideCountryStuff, which refilters the state list against the new
        /// country.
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
                    // ShowHideCountryStuff may set CountryStateId and CountryCountyId to null,
                    // which re-enters it through their setters; the change checks end that
                    // recursion once both are null.
                    ShowHideCountryStuff();
                }
            }
        }

        private int? countryStateId = null;
        /// <summary>
        /// Each change refilters the county list, since FilterCounties compares against this id.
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

        private int? countryCountyId = null;
        /// <summary>
        /// Sent to ArpCreditorNew; a change also reruns ShowHideCountryStuff.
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


        private int? publicRegNoCheckType = null;
        /// <summary>
        /// Sent to ArpCreditorNew with the other public registration values.
        /// </summary>
        public int? PublicRegNoCheckType
        {
            get
            {
                return publicRegNoCheckType;
            }
            set
            {
                publicRegNoCheckType = value;
                NotifyPropertyChanged("PublicRegNoCheckType");
            }
        }
        #endregion

        #region Constructor
            /// <summary>
            /// Passing a job id switches the dialog to job mode; without one the account number
            /// field is shown and filled from the number sequence.
            /// </summary>
            public CreditorCreationWithTabs(int? jobId = null)
            {
                InitializeComponent();
            
                JobId = jobId;
                if(jobId.HasValue)
                {
                    txtCompName.Visibility = Visibility.Visible;
                    TbCompanyName.Visibility = Visibility.Visible;
                    txtAccountNumber.Visibility = Visibility.Collapsed;
                    TbAccountNumber.Visibility = Visibility.Collapsed;
                    // Runs only inside the HasValue branch, so the 0 fallback is never used; the
                    // company name fills in asynchronously.
                    domainContext.GetCompanyNameFromJobId(jobId ?? 0).Completed += (s, e) => { TbCompanyName.Text = (s as InvokeOperation<string>).Value; };
                }
                KeyDown += new KeyEventHandler(FinanceAccountCreation_KeyDown);
                // Data loading waits for this sync; CreditorSupplierSync_Completed either starts
                // LoadData or closes the dialog.
                domainContext.CreditorSupplierSync().Completed += new EventHandler(CreditorSupplierSync_Completed);

                // The entity sets are bound while still empty and fill in place as LoadData's
                // queries complete.
                CountryWBAcb.ItemsSource = domainContext.Countries;

                // The county and state lists are wrapped in filtered views so only entries of the
                // chosen state and country show; the filters read the current ids each time the
                // views are refreshed.
                var collectionCounty = new PagedCollectionView(domainContext.CountryCounties);
                collectionCounty.Filter = FilterCounties;                
                CountryCountyWBAcb.ItemsSource = collectionCounty;

                var colllectionState = new PagedCollectionView(domainContext.CountryStates);
                colllectionState.Filter = FilterStates; 
                CountryStateWBAcb.ItemsSource = colllectionState;

                PaymentDefinitionWBAcb.ItemsSource = domainContext.PayModeCrs;
                PaymentMethodWBAcb.ItemsSource = domainContext.PayModeLists;
                // The two lists come from enum descriptions registered under these keys.
                PaymentDefRegWBAcb.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(585);
                WbaValidateType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(913);                

                // Assigns the field directly, so the default of 1 raises no PropertyChanged
                // notification.
                publicRegNoCheckType = 1;
            }
            #endregion
        #region Events

        /// <summary>
        /// Raised after both server calls succeed in order, with the new account id as the sender
        /// argument.
        /// </summary>
        public event EventHandler OnCreateFinanceAccountCompleted;
        #endregion

        /// <summary>
        /// With basic setting 700 equal to "1", the state and county pickers show only if the
        /// chosen country has at least one loaded state, else they are hidden and both ids cleared;
        /// with any other value they are always hidden.
        /// </summary>
        private void ShowHideCountryStuff()
        {
            if (EnumMessageBasicSettingHelper.GetBasicSetting(700) == "1")
            {
                // The count runs over the states loaded so far; before GetCountryStateQuery
                // completes it is 0, so the pickers stay hidden.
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
        /// Keeps a state only when its CountryId equals the dialog's CountryId.
        /// </summary>
        private bool FilterStates(object item)
        {
            var state = (CountryState)item;
            if (state.CountryId == CountryId)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches counties by state only; the country is applied indirectly through the state
        /// list.
        /// </summary>
        private bool FilterCounties(object item)
        {
            var state = (CountryCounty)item;
            if (state.CountryStateId == CountryStateId)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears the method list first so methods of the previous definition do not remain, then
        /// loads the list for the new definition.
        /// </summary>
        private void CmbPaymentDefinition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = ((WBAutoCompleteComboBox)sender).SelectedItem;
            if (item != null)
            {
                PayModeCr modeCr = item as PayModeCr;
                if (modeCr != null)
                {
                    domainContext.PayModeLists.Clear();
                    // The company default is fetched only while no method has been remembered;
                    // afterwards the user's last pick is carried over.
                    if (!defaultSelectedPaymentMethod.HasValue)
                    {
                        domainContext.GetPayModeCrCompByCompIDAndPayModeID(compID, modeCr.PayModeId).Completed += new EventHandler(GetDefaultPaymentMethod_Completed);
                    }
                    else
                    {
                        // Set before the new list arrives; GetPaymentMethods_Completed applies the
                        // value again once the items exist.
                        CmbPaymentMethod.SelectedValue = defaultSelectedPaymentMethod;
                    }
                    domainContext.Load(domainContext.GetPayModeListByPayModeQuery(modeCr.PayModeId)).Completed += new EventHandler(GetPaymentMethods_Completed);
                }
            }
        }

        /// <summary>
        /// A null value, as after the list is cleared, is ignored so the remembered method survives
        /// a definition change.
        /// </summary>
        private void CmbPaymentMethod_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CmbPaymentMethod.SelectedValue != null)
            {
                defaultSelectedPaymentMethod = (int?)CmbPaymentMethod.SelectedValue;
            }
        }

        /// <summary>
        /// When SalesTaxMethodID is 3 a VAT code is required, with null or 0 both counting as
        /// missing; message 62423 is used with its placeholder filled, or a fixed text if it is
        /// empty.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
        if (isCreating)
            {
                return;
            }
        if (CmbVATCode.SelectedValue == null || (int?)CmbVATCode.SelectedValue == 0)
            {
                if (MainPage.Instance.CurrentCompany.SalesTaxMethodID == 3)
                {
                    var msg = EnumMessageBasicSettingHelper.GetMessage(62423).Replace("¤T1¤", "V.A.T. code");
                    WorkBookMessageInputBox.Show(!string.IsNullOrEmpty(msg) ? msg : "VAT code is required.");
                    return;
                }
            }
            CreateNewCreditor();
        }

        /// <summary>
        /// Ignored while a create call is pending; otherwise closes with false.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
        if (isCreating)
            {
                return;
            }
            DialogResult = false;
        }

        /// <summary>
        /// Escape cancels and Enter runs the OK path; OKButton_Click does not read its event args,
        /// so passing null is harmless.
        /// </summary>
        private void FinanceAccountCreation_KeyDown(object sender, KeyEventArgs e)
        {
        if (isCreating)
            {
                return;
            }
            
            switch (e.Key)
            {
                case Key.Escape:
                    DialogResult = false;
                    break;
                case Key.Enter:
                    OKButton_Click(sender, null);
                    break;
            }
        }

        #region Load Data

        /// <summary>
        /// A failed sync closes the dialog with false, so the form is never shown with unloaded
        /// lists.
        /// </summary>
        private void CreditorSupplierSync_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                LoadData();
            }
            else
            {
                DialogResult = false;
            }
        }

        /// <summary>
        /// Queues the lookups in one batch run in parallel, so their completion order is not fixed;
        /// the two-argument Add calls are invoke operations whose values OnBatchLoaderDone picks
        /// out by operation name.
        /// </summary>
        private void LoadData()
        {
            this.loader = new BatchLoaderV2(domainContext);
            
            loader.Add(
                domainContext.GetCompanyInfoByID(compID),
                null);
            loader.Add(
                domainContext.GetAccountingGroupByCompAndAccTypeQuery(compID, true),
                null,
                null);
            loader.Add(
                domainContext.GetLangsQuery(),
                null,
                null);
            loader.Add(
                domainContext.GetCurrenciesQuery(),
                null,
                null);
            loader.Add(
                domainContext.GetArpVATByCompIdQuery(compID, 1),
                null,
                null);
            loader.Add(
                domainContext.GetPaymentTermsQuery(),
                null,
                null);
            loader.Add(
                domainContext.GetSalesTaxCodeQuery(),
                null,
                null);
            loader.Add(
                domainContext.GetCountryQuery(),
                null,
                null);

            // SalesTaxMethodID 3 shows the VAT code picker, any other value the sales tax code
            // picker; OKButton_Click and the tax code filter use the same test.
            if (MainPage.Instance.CurrentCompany.SalesTaxMethodID == 3)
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

            // States and counties load outside the batch, so they can arrive after
            // OnBatchLoaderDone; the filtered views pick them up whenever they land.
            domainContext.Load(domainContext.GetCountryStateQuery());
            domainContext.Load(domainContext.GetCountryCountyQuery());

            CmbDefaultActivity.Visibility = Visibility.Visible;
            CmbPaymentDefinition.Visibility = Visibility.Visible;
            CmbPaymentMethod.Visibility = Visibility.Visible;
            CmbDefaultOffsetAcc.Visibility = Visibility.Visible;
            // Requests the next account number from the creditor sequence when that is in use.
            getNewNumber();

            // With "CreditorSupplierSync" equal to "2" the supplier checkbox is shown and
            // pre-checked; otherwise its visibility is left as is.
            if (EnumMessageBasicSettingHelper.GetBasicSetting("CreditorSupplierSync") == "2")
            {
                ChkCreateSupplier.Visibility = Visibility.Visible;
                ChkCreateSupplier.IsEnabled = true;
                ChkCreateSupplier.IsChecked = true;
            }
            
            
            loader.Add(
                domainContext.GetDefaultActivityTypeQuery(),
                null,
                null);
            loader.Add(
                domainContext.GetPayModeCrByCompanyQuery(compID),
                null,
                null);
            loader.Add(
                // Get default payment definition.
                domainContext.GetDefaultPayModeCrCompByCompID(compID),
                null);
            loader.Add(
                domainContext.GetFinAccountByCompanyQuery(compID),
                null,
                null);

            // The handler is attached after every Add and before Load starts the batch.
            loader.Completed += new EventHandler<BatchLoaderV2CompletedEventArgs>(OnBatchLoaderDone);
            loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
        }

        /// <summary>
        /// A number from the sequence disables the field, so ValidateForm no longer validates it
        /// and the user cannot change it.
        /// </summary>
        private void GetArpAccountNumber_Completed(object sender, EventArgs e)
        {
            var invOp = sender as InvokeOperation;
            if (!RIAHelper.CheckError(invOp, false))
            {
                TbAccountNumber.IsEnabled = false;
                TbAccountNumber.Text = invOp.Value.ToString();
            }
        }

        /// <summary>
        /// Failed operations are skipped, leaving currentCompany and the default payment definition
        /// at null.
        /// </summary>
        private void OnBatchLoaderDone(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            // The query is deferred and is re-evaluated by each of the two loops.
            var invokeOps = from op in e.Operations where op is InvokeOperation select op as InvokeOperation;
            foreach (InvokeOperation op in invokeOps)
            {
                if (!RIAHelper.CheckError(op, false))
                {
                    if (op.OperationName == "GetCompanyInfoByID" && op.Value is Company)
                    {
                        currentCompany = op.Value as Company;
                    }
                }
            }
            foreach (InvokeOperation op in invokeOps)
            {
                if (!RIAHelper.CheckError(op, false))
                {
                    if (op.OperationName == "GetDefaultPayModeCrCompByCompID")
                    {
                        defaultSelectedPaymentDefinition = (int?)op.Value;
                    }
                }
            }

            CmbAccountingGroup.ItemsSource = domainContext.ArpAccGrps;
            CmbLanguage.ItemsSource = domainContext.Langs;
            CmbCurrency.ItemsSource = domainContext.Currencies;
            // Only VAT codes flagged for creditor use, and only active sales tax codes whose
            // country id equals the company's SalesTaxMethodID, are offered.
            CmbVATCode.ItemsSource = domainContext.ArpVATs.Where(x => x.UseOnCreditor == true);
            CmbTaxCode.ItemsSource = domainContext.SalesTaxCodes.Where(x => x.SalesTaxCountryId == MainPage.Instance.CurrentCompany.SalesTaxMethodID && x.IsActive);
            // A blank term with id 0 is put first; CreateNewCreditor sends null for id 0, so
            // choosing it means no payment term.
            List<PayTerm> items = domainContext.PayTerms.ToList();
            items.Insert(0, new PayTerm { PayTermId = 0, Descr = " " });
            CmbPaymentTerms.ItemsSource = items;           
            CmbDefaultActivity.ItemsSource = domainContext.Acts;
            CmbPaymentDefinition.ItemsSource = domainContext.PayModeCrs;
            CmbDefaultOffsetAcc.ItemsSource = domainContext.FinAccs;
            
            // The "LanguageDefault" setting is parsed with Convert.ToInt32, so a non-numeric value
            // throws FormatException.
            var defLang = EnumMessageBasicSettingHelper.GetBasicSetting("LanguageDefault");
            if (!string.IsNullOrEmpty(defLang))
            {
                CmbLanguage.SelectedValue = Convert.ToInt32(defLang);
            }
            if (defaultSelectedPaymentDefinition.HasValue)
            {
                CmbPaymentDefinition.SelectedValue = defaultSelectedPaymentDefinition;
            }
            if (currentCompany != null)
            {
                CmbCurrency.SelectedValue = currentCompany.CurrencyID;
            }

        }

        /// <summary>
        /// A null result leaves no remembered method, so the next definition change asks the server
        /// again.
        /// </summary>
        private void GetDefaultPaymentMethod_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                defaultSelectedPaymentMethod = (int?)(sender as InvokeOperation).Value;
                if (defaultSelectedPaymentMethod.HasValue)
                {
                    CmbPaymentMethod.SelectedValue = defaultSelectedPaymentMethod;
                }
            }
        }

        /// <summary>
        /// Binds the freshly loaded methods and reapplies the remembered one; a negative value is
        /// replaced by 0, e.g. -1 becomes 0.
        /// </summary>
        private void GetPaymentMethods_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                CmbPaymentMethod.ItemsSource = domainContext.PayModeLists;
                if (defaultSelectedPaymentMethod.HasValue)
                {
                    CmbPaymentMethod.SelectedValue = defaultSelectedPaymentMethod;
                    if ((int?)CmbPaymentMethod.SelectedValue < 0)
                    {
                        CmbPaymentMethod.SelectedValue = 0;
                    }
                }
            }
        }

        #endregion

        #region Control Methods
        /// <summary>
        /// Pushes each control's current value into its binding so binding validation errors
        /// surface before the error scan in CreateNewCreditor.
        /// </summary>
        private void ValidateForm()
        {
            if (TbAccountNumber.IsEnabled)
                ValidateControl(TbAccountNumber);
            ValidateControl(TbAccountName);
            ValidateControl(CmbAccountingGroup);
            ValidateControl(CmbLanguage);
            ValidateControl(CmbCurrency);
        }

        /// <summary>
        /// Handles only a TextBox's Text and a ComboBox's SelectedValue; other controls and unbound
        /// ones are left alone.
        /// </summary>
        private void ValidateControl(Control control)
        {
            if (control != null)
            {
                BindingExpression be = null;
                if (control is TextBox)
                {
                    be = control.GetBindingExpression(TextBox.TextProperty);
                }
                else if (control is ComboBox)
                {
                    be = control.GetBindingExpression(Selector.SelectedValueProperty);
                }
                if (be != null)
                    be.UpdateSource();
            }
        }

        #endregion

        /// <summary>
        /// Runs the validation, scans for errors, then calls ArpCreditorNew once the form and the
        /// domain context both hold no validation errors.
        /// </summary>
        private void CreateNewCreditor()
        {
            
            bool isValid = true;
            ValidateForm();
            // With resource setting 15 equal to "1", an empty public number marks the form
            // invalid.
            if (EnumMessageBasicSettingHelper.GetRessSetting(MainPage.Instance.CurrentCompany.CompID, 15) == "1")
            {
                ValidationHelper.Validate(tbPublicNumber, string.IsNullOrEmpty(tbPublicNumber.Text), "Public number is required", ref isValid);
            }
            
            // Only direct children of MainLayout are scanned; the first one with an error gets
            // focus and ends further focusing, and if the public number check already failed no
            // control is focused.
            var child = MainLayout.Children;
            foreach (UIElement control in child)
            {
                if (control is FrameworkElement)
                {
                    if (isValid)
                    {
                        foreach (System.Windows.Controls.ValidationError validationError in Validation.GetErrors(control))
                        {
                            isValid = false;
                            if (control is TextBox)
                            {
                                (control as TextBox).Focus();
                            }
                            else if (control is ComboBox)
                            {
                                (control as ComboBox).Focus();
                            }
                            break;
                        }
                    }
                }
            }

            // Check validation exception.
            if (!isValid)
            {
                return;
            }

            // The checkbox value is sent only when it is visible; otherwise null is sent.
            bool? createSupplier = (ChkCreateSupplier.Visibility == Visibility.Visible ? ChkCreateSupplier.IsChecked : default(bool?));
            // Send to the server.
            if (!domainContext.IsSubmitting && !RIAHelper.HasValidationError(domainContext))
            {
                // Set before the call so OK, Cancel and keys are ignored until
                // FinanceAccountCreation_Completed runs.
                isCreating = true;
                domainContext.ArpCreditorNew(compID, CurrentArpAccount.ArpAccNo, CurrentArpAccount.ArpAccName, CurrentArpAccount.ArpAccGrpId, CurrentArpAccount.AccContact,
                                                CurrentArpAccount.LCID, CurrentArpAccount.CurrencyID, CurrentArpAccount.CrVatId, CurrentArpAccount.SalesTaxCodeId, CurrentArpAccount.CrAId, 
                                                CurrentArpAccount.CrPayModeId, CurrentArpAccount.CrPayMethodId, CurrentArpAccount.CrOffAccId, CurrentArpAccount.CrPayTermId == 0 ? null : CurrentArpAccount.CrPayTermId, createSupplier,
                                                CurrentArpAccount.Address1, CurrentArpAccount.Address2, CurrentArpAccount.Address3, CurrentArpAccount.ZipCode, CurrentArpAccount.City, CountryId, CountryStateId, CountryCountyId, PublicRegNo, PublicRegNoCheck, PublicRegNoCheckType)
                      .Completed += new EventHandler(FinanceAccountCreation_Completed);
            }
        }


        /// <summary>
        /// Clears isCreating first so the dialog responds again on success or failure; on success
        /// the payment update runs before the event fires and the dialog closes.
        /// </summary>
        private void FinanceAccountCreation_Completed(object sender, EventArgs e)
        {
            
            isCreating = false;
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                ArpAccId = (sender as InvokeOperation<int?>).Value;

                // Null payment ids and card setup are sent as 0 through GetValueOrDefault and the
                // ?? fallback.
                domainContext.UpdateCreditorPayment(ArpAccId.GetValueOrDefault(), CurrentArpAccount.CrPayModeId.GetValueOrDefault(), CurrentArpAccount.CrPayMethodId.GetValueOrDefault(), CurrentArpAccount.CrPayCreditorNum, CurrentArpAccount.PaymentCardIdentificationNumberSetup ?? 0, CurrentArpAccount.BankRegNo, CurrentArpAccount.BankAccNo, CurrentArpAccount.SwiftNo, CurrentArpAccount.IbanNo)
                    .Completed += (s2, e2) =>
                {
                    if (OnCreateFinanceAccountCompleted != null)
                    {
                        // The sender passed on is the new account id from the create call, not
                        // this dialog.
                        OnCreateFinanceAccountCompleted((sender as InvokeOperation).Value, EventArgs.Empty);
                    }
                    DialogResult = true;
                };
            }
            else
            {
                var invokeOp = sender as OperationBase;
                if (invokeOp.Error != null && invokeOp.Error.Message != null)
                {
                    // On server message key 62534 a fresh number is fetched and the dialog stays
                    // open, so pressing OK again retries with it.
                    if (invokeOp.Error.Message.ParseServerMessage().Key == 62534)
                    {
                                getNewNumber();
                    }
                }

            }
        }

        /// <summary>
        /// Any "CreditorSeqUse" value other than "0", compared case-insensitively, asks the server
        /// for the next number.
        /// </summary>
        private void getNewNumber()
        {
            if (EnumMessageBasicSettingHelper.GetBasicSetting("CreditorSeqUse").ToLower() != "0")
                domainContext.CreditorGetVouchSeq(compID).Completed += new EventHandler(GetArpAccountNumber_Completed);
        }


        /// <summary>
        /// Returns early for empty text, a blank PublicRegNo or no selected country; resource
        /// setting 14 equal to "1" runs the server check, any other value sets the result to 1.
        /// </summary>
        private void PublicRegText_LostFocus(object sender, RoutedEventArgs e)
        {
            var txtBox = sender as TextBox;
            if (txtBox == null)
            {
                return;
            }
            if (txtBox.Text.Length < 1)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(PublicRegNo))
            {
                return;
            }
            var country = CountryWBAcb.SelectedItem as Country;
            if (country == null)
            {
                return;
            }
            var checkForViesEnabled = EnumMessageBasicSettingHelper.GetRessSetting(MainPage.Instance.CurrentCompany.CompID, 14) == "1";
            if (checkForViesEnabled)
            {

                // The ISO code prefix is removed case-insensitively only if longer text follows;
                // e.g. "de 123.456-789" for "DE" becomes "123456789", while text of just "DE" is
                // kept as is.
                string countryCode = country.Iso2Cd.ToString().ToLower();
                string publicText = txtBox.Text.ToString().ToLower();
                string publicRegNumber = "";

                string tempString = txtBox.Text.ToString();
                if (publicText.StartsWith(countryCode) && tempString.Length > countryCode.Length)
                {
                    publicRegNumber = tempString.Remove(0, countryCode.Length);
                }
                else
                {
                    publicRegNumber = tempString;
                }
                publicRegNumber = publicRegNumber.Replace(".", "").Replace(" ", "").Replace("-", "");
                checkForVies(countryCode, publicRegNumber);
            }
            else
            {
                PublicRegNoCheck = 1;
            }
        }


        /// <summary>
        /// Skipped while IsBusy; a call error is marked handled and gives 1, true gives 2 and false
        /// gives 3.
        /// </summary>
        private void checkForVies(string countryCode, string publicRegNumber)
        {
            if (IsBusy)
            { return; }                
            domainContext.CheckVies(null, countryCode.ToString(), publicRegNumber.ToString(), true).Completed += (s2, e2) =>
            {
                var result = s2 as InvokeOperation<bool>;
                if (result.HasError)
                {
                    result.MarkErrorAsHandled();
                    PublicRegNoCheck = 1;
                    return;

                }
                // If IsBusy has become true by the time the reply arrives, the reply is dropped
                // and the previous result stays.
                if (IsBusy)
                { return; }
                if (result.Value == true)
                {
                    PublicRegNoCheck = 2;
                }
                else
                {
                    PublicRegNoCheck = 3;
                }                
            };
           
        }

        /// <summary>
        /// Only text that parses as an int triggers a lookup, so "SW1" or an eleven-digit value
        /// does nothing; the original text, leading zeros included, is sent with the current
        /// CountryId.
        /// </summary>
        private void PostcodeText_LostFocus(object sender, RoutedEventArgs e)
        {
            var txtBox = sender as TextBox;
            if (txtBox == null)
            {
                return;
            }

            int i;
            if (int.TryParse(txtBox.Text, out i) && !string.IsNullOrEmpty(txtBox.Text))
            {
                dc.GetCityFromFunction(CountryId, null, txtBox.Text).Completed += (s2, e2) =>
                {
                    var data = s2 as InvokeOperation<string>;
                    // A failed lookup or a null city leaves CityText unchanged.
                    if (data == null || data.HasError)
                    {
                        return;
                    }
                    if (data.Value != null)
                    {
                        CityText.Text = (string)data.Value;
                    }
                };
            }


        }
    }
}

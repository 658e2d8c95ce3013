/*
 * Code-behind for a child window that gathers the data for a new customer and sends it to the
 * server in one create call. The constructor fills the customer type list, hooks the postcode and
 * key events, and starts one batch load of lookup lists; when the batch completes, the combo boxes
 * get their sources and the server's default values are applied once. Country, state and county
 * form a cascade: setting CountryId loads postcodes and filters states, and setting CountryStateId
 * filters counties. Once the first load is done, each change clears the levels below it. The OK
 * button, the Enter key and the OK-and-open-settings button all go through AddNewCustomer, which
 * validates the form and then calls ResCreateNewCustomer. Its completion handler closes the
 * dialog, or first opens a settings window, and may then navigate to accounts receivable for the
 * new customer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
using WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup;
using CompList = WorkBook.Server.Services.Selvovo.RessourceCreateion.CompList;
using Country = WorkBook.Server.Services.Selvovo.RessourceCreateion.Country;
using PayTerm = WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup.PayTerm;
using PostCode = WorkBook.Server.Services.Selvovo.RessourceCreateion.PostCode;
using Currency = WorkBook.Server.Services.Selvovo.RessourceCreateion.Currency;

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class ResourceCustomerCreationWithTabsDlg : WBChildWindow
    {

        /// <summary>
        /// Stays true until LoadDefaultValues has run. While it is true, CountryIdChanged and
        /// CountryStateIdChanged do not clear the state and county selections, so the defaults
        /// applied during the first load are not wiped.
        /// </summary>
        public bool FirstTimeLoad
        {
            get { return firstTimeLoad; }
            set
            {
                firstTimeLoad = value;
                NotifyPropertyChanged("FirstTimeLoad");
            }
        }

        /// <summary>
        /// Holds the id returned by ResCreateNewCustomer once creation succeeds; both completion
        /// handlers set it before they use it to load documents and look up the receivables
        /// account.
        /// </summary>
        public int NewRessourceId { get; set; }

        /// <summary>
        /// Each property setter below raises NotifyPropertyChanged, so XAML bindings, which resolve
        /// against this window because DataContext is set to it, pick up values assigned in code,
        /// such as the defaults from LoadDefaultValues.
        /// </summary>
        public int? CustomerTypeId
        {
            get { return _customerTypeId; }
            set
            {
                _customerTypeId = value;
                NotifyPropertyChanged("CustomerTypeId");
            }
        }

        public int? CurrencyId
        {
            get { return _currencyId; }
            set
            {
                _currencyId = value;
                NotifyPropertyChanged("CurrencyId");
            }
        }

        public string CustomerName
        {
            get { return customerName; }
            set
            {
                customerName = value;
                NotifyPropertyChanged("CustomerName");
            }
        }

        public int? AccountManager
        {
            get { return accountManager; }
            set
            {
                accountManager = value;
                NotifyPropertyChanged("AccountManager");
            }
        }

        public int? Team
        {
            get { return team; }
            set
            {
                team = value;
                NotifyPropertyChanged("Team");
            }
        }

        public decimal? CreditMaxAmount
        {
            get { return creditMaxAmount; }
            set
            {
                creditMaxAmount = value;
                NotifyPropertyChanged("CreditMaxAmount");
            }
        }

        public int? CreditMaxCheck
        {
            get { return creditMaxCheck; }
            set
            {
                creditMaxCheck = value;
                NotifyPropertyChanged("CreditMaxCheck");
            }
        }

        public string CustAccountNum
        {
            get { return custAccountNum; }
            set
            {
                custAccountNum = value;
                NotifyPropertyChanged("CustAccountNum");
            }
        }

        public bool? CustAccountNumRequiredOnInv
        {
            get { return custAccountNumRequiredOnInv; }
            set
            {
                custAccountNumRequiredOnInv = value;
                NotifyPropertyChanged("CustAccountNumRequiredOnInv");
            }
        }

        public bool? CustOrderNoRequiredOnInv
        {
            get { return custOrderNoRequiredOnInv; }
            set
            {
                custOrderNoRequiredOnInv = value;
                NotifyPropertyChanged("CustOrderNoRequiredOnInv");
            }
        }

        public string CustOrderNoTitle
        {
            get { return custOrderNoTitle; }
            set
            {
                custOrderNoTitle = value;
                NotifyPropertyChanged("CustOrderNoTitle");
            }
        }

        public string ColorRGB
        {
            get { return colorRGB; }
            set
            {
                colorRGB = value;
                NotifyPropertyChanged("ColorRGB");
            }
        }

        public int? PayTermId
        {
            get { return payTermId; }
            set
            {
                payTermId = value;
                NotifyPropertyChanged("PayTermId");
            }
        }

        public int? PriceList
        {
            get { return priceList; }
            set
            {
                priceList = value;
                NotifyPropertyChanged("PriceList");
            }
        }

        public int? lcid
        {
            get { return _lcid; }
            set
            {
                _lcid = value;
                NotifyPropertyChanged("lcid");
            }
        }

        public int? AdminFee
        {
            get { return _adminfee; }
            set
            {
                _adminfee = value;
                NotifyPropertyChanged("AdminFee");
            }
        }

        /// <summary>
        /// Runs CountryIdChanged after notifying, so every assignment, including the default
        /// country set in LoadDefaultValues, starts a postcode load and refilters the state list.
        /// </summary>
        public int? CountryId
        {
            get { return countryId; }
            set
            {
                countryId = value;
                NotifyPropertyChanged("CountryId");
                CountryIdChanged(value);
            }
        }

        /// <summary>
        /// Filters the counties first, then enables the state combo only when a state is set.
        /// CountryIdChanged later overrides this enabled state from the count of states for the
        /// country.
        /// </summary>
        public int? CountryStateId
        {
            get { return countryStateId; }
            set
            {
                countryStateId = value;
                NotifyPropertyChanged("CountryStateId");
                CountryStateIdChanged(value);
                if (value.HasValue)
                {
                    CountryStateCmb.IsEnabled = true;
                }
                else
                {
                    CountryStateCmb.IsEnabled = false;
                }

            }
        }

        /// <summary>
        /// Enables the county combo only when a county is set. CountryStateIdChanged sets this to
        /// null first and then recomputes the enabled state from the county count, so the count
        /// decides in the end.
        /// </summary>
        public int? CountryCountyId
        {
            get { return countryCountyId; }
            set
            {
                countryCountyId = value;
                NotifyPropertyChanged("CountryCountyId");
                if (value.HasValue)
                {
                    CountryCountyCmb.IsEnabled = true;
                }
                else
                {
                    CountryCountyCmb.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Writes each value to the app setting "CreateDebtorInCompanyId", which LoadDefaultValues
        /// reads back, so the company picked here becomes the starting company next time that
        /// setting is read.
        /// </summary>
        public int? CompId
        {
            get
            {
                return compId;
            }
            set
            {
                compId = value;
                NotifyPropertyChanged("CompId");
                SettingHelper.UpdateAppSetting<int>("CreateDebtorInCompanyId", value);
            }
        }

        bool firstTimeLoad = true;

        /// <summary>
        /// Holds every lookup entity set filled by the batch load, plus the postcodes loaded per
        /// country. It also issues the create call and the receivables account lookup.
        /// </summary>
        private readonly RessourceCreationDomainContext resourceCreationDomainContext =
            new RessourceCreationDomainContext();

        /// <summary>
        /// Used only to load pay terms, which fill cboPaymentTerm.
        /// </summary>
        private readonly GeneralSetupDomainContext domainContext = new GeneralSetupDomainContext();

        private const string CustomerNameMessage = "Please enter name";

        private const string AccountManagerCmbMessage = "Please select account manager";

        private const string TeamCmbMessage = "Please select team";

        private const string PriceListCmbMessage = "Please select price list";

        private const string LanguageCmbMessage = "Please select language";

        private const string CurrencyCmbMessage = "Please select currency";

        private int resourceId;

        /// <summary>
        /// ValidateForm resets this to true, and ValidationHelper clears it through its ref
        /// argument when a check fails. AddNewCustomer reads it right after calling ValidateForm.
        /// </summary>
        private bool isFormValid;

        private int? _customerTypeId;

        private int? _currencyId;

        private string customerName;

        private int? accountManager;

        private int? team;

        private decimal? creditMaxAmount;

        private int? creditMaxCheck;

        private string custAccountNum;

        /// <summary>
        /// Starts as false rather than null, so the create call receives false for this flag and
        /// the next one unless the user changes them.
        /// </summary>
        private bool? custAccountNumRequiredOnInv = false;

        private bool? custOrderNoRequiredOnInv = false;

        private string custOrderNoTitle;

        private string colorRGB;

        private int? payTermId;

        private int? priceList;

        private int? _lcid;

        private int? _adminfee;

        private int? countryId;

        private int? countryStateId;

        private int? countryCountyId;

        private int? compId;


        public ResourceCustomerCreationWithTabsDlg()
        {
            InitializeComponent();
            // Bindings in the XAML resolve against the properties of this window.
            DataContext = this;

            var typeList = new List<EnumDescr>();

            #region Setve

            // Customer types come from enum list 41, with the Select entry always dropped. If
            // basic setting 882 is a positive number, only types whose EnumVal is at most that
            // number are kept. For example, a setting of 3 with values 1 to 5 keeps 1, 2 and 3.
            List<EnumDescr> allowedCustomerTypes = null;
            int valueToLimit = 0;
            var customerT = EnumMessageBasicSettingHelper.GetBasicSetting(882);
            if (customerT != null)
            {
                // If the setting is missing, valueToLimit stays 0, which takes the else branch and
                // applies no upper limit.
                valueToLimit = Convert.ToInt32(customerT);
            }
            if ((valueToLimit) > 0)
            {
                var enumtypeList = EnumMessageBasicSettingHelper.GetEnumDescr(41);
                allowedCustomerTypes =
                    enumtypeList.Where(
                        e =>
                            e.EnumVal != Convert.ToInt32(WorkBook.SharedResources.Constants.CustomerType.Select) &&
                            e.EnumVal <= valueToLimit).ToList();
            }
            else
            {
                allowedCustomerTypes =
                    EnumMessageBasicSettingHelper.GetEnumDescr(41).Where(
                        e => e.EnumVal != Convert.ToInt32(WorkBook.SharedResources.Constants.CustomerType.Select)).ToList();
            }

            typeList.AddRange(allowedCustomerTypes);

            #endregion
            CustomerTypeCmb.ItemsSource = typeList;
            // Preselects the Customer type; assigning through the property notifies the binding so
            // the combo shows it.
            CustomerTypeId =
                typeList.FirstOrDefault((
                                            e => e.EnumVal ==
                                                 Convert.ToInt32(WorkBook.SharedResources.Constants.CustomerType
                                                                                 .Customer))).EnumVal;

            // Leaving the postcode box fills in the city from the postcodes already loaded for the
            // selected country.
            txtPostCode.LostFocus += txtPostCode_LostFocus;
            KeyDown += ResourceCustomerCreationDlg_KeyDown;

            // All lookup queries are grouped in one batch and OnLoadDataCompleted is attached to
            // its Completed event. The combos and defaults are therefore set only after these sets
            // are loaded. The state and county sets loaded here are the ones the cascade filters
            // in memory.
            BatchLoader loader = new BatchLoader(resourceCreationDomainContext);
            loader.Add(resourceCreationDomainContext.GetAccountManagerQuery());
            loader.Add(resourceCreationDomainContext.GetPriceListsQuery());
            loader.Add(resourceCreationDomainContext.GetLanguagesQuery());
            loader.Add(resourceCreationDomainContext.GetJobAdministrationFeesQuery());
            loader.Add(resourceCreationDomainContext.GetDataFromResourceQuery());
            loader.Add(resourceCreationDomainContext.GetCountriesQuery());
            loader.Add(resourceCreationDomainContext.GetCurrencyListQuery());
            loader.Add(resourceCreationDomainContext.GetSysTeamsQuery());
            loader.Add(resourceCreationDomainContext.GetCreateNewCustomerDefaultQuery());
            loader.Add(resourceCreationDomainContext.GetCompListQuery());
            loader.Add(resourceCreationDomainContext.GetCountryCountyQuery());
            loader.Add(resourceCreationDomainContext.GetCountryStateQuery());
            loader.Execute().Completed += OnLoadDataCompleted;

            // Pay terms load separately through domainContext. The combo is bound to the PayTerms
            // entity set before Load is called, so it shows the items as they arrive.
            cboCreditMaxCheck.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(335);
            cboPaymentTerm.ItemsSource = domainContext.PayTerms;
            domainContext.Load(domainContext.GetPayTermQuery());
        }


        /// <summary>
        /// Fills the combos and applies the defaults unless the sender is an operation whose
        /// CheckError returns true.
        /// </summary>
        private void OnLoadDataCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (!(sender is OperationBase) || !((sender as OperationBase).CheckError()))
            {
                debtorCompanyCmb.ItemsSource = resourceCreationDomainContext.CompLists;
                // Preselects the first company in the list, or none if the list is empty.
                debtorCompanyCmb.SelectedItem = resourceCreationDomainContext.CompLists.FirstOrDefault();
                JobAdministrationFeeCmb.ItemsSource = resourceCreationDomainContext.JobAdministrationFees;

                CountryCmb.ItemsSource = resourceCreationDomainContext.Countries;
                LanguageCmb.ItemsSource = resourceCreationDomainContext.Langs;
                PriceListCmb.ItemsSource = resourceCreationDomainContext.PriceLists;
                TeamCmb.ItemsSource = resourceCreationDomainContext.SysTeams;
                AccountManagerCmb.ItemsSource = resourceCreationDomainContext.AccountManagers;
                CurrencyComboBox.ItemsSource = resourceCreationDomainContext.Currencies;

                // Runs after every ItemsSource is set. CountryIdChanged looks the default country
                // up in Countries, so that set must already be loaded.
                LoadDefaultValues(FirstTimeLoad);
            }
        }

        /// <summary>
        /// Each default is read from the row of GetCreateNewCustomerDefaultValuesResults whose
        /// FieldNumber matches: 7 feeds AdminFee, 3 feeds lcid, 5 feeds PriceList, 6 feeds Team, 4
        /// feeds AccountManager and 2 feeds CurrencyId. The country comes from basic setting 165,
        /// parsed as an int.
        /// </summary>
        private void LoadDefaultValues(bool tempFirstTimeLoad)
        {
            if (tempFirstTimeLoad)
            {
                AdminFee = resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 7).DefaultValue;
                lcid = resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 3).DefaultValue;
                PriceList = resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 5).DefaultValue;
                Team = resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 6).DefaultValue;
                AccountManager = resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 4).DefaultValue;
                CurrencyId = resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 2).DefaultValue;
                int countryIdFromSettings = int.Parse(EnumMessageBasicSettingHelper.GetBasicSetting(165).ToString());
                // FirstTimeLoad is still true here, so the cascade started by this assignment does
                // not clear the state and county.
                CountryId = countryIdFromSettings;
            }
            // From now on, changing the country or state clears the selections below it.
            FirstTimeLoad = false;
            // Restores the last company stored by the CompId setter, or 0 when none is stored.
            CompId = SettingHelper.GetAppSetting<int?>("CreateDebtorInCompanyId") ?? 0;
        }


        private void txtPostCode_LostFocus(object sender, RoutedEventArgs e)
        {
            GoSetCity();
        }

        /// <summary>
        /// Runs only when postcode text exists and a country is selected. It searches only
        /// PostCodes already in the context, which CountryIdChanged loads for each country,
        /// matching Postnr and the country's Iso2Cd. With no match, the city text is left as it
        /// was.
        /// </summary>
        private void GoSetCity()
        {
            if (!string.IsNullOrEmpty(txtPostCode.Text) && CountryCmb.SelectedItem != null)
            {
                string postCode = txtPostCode.Text;
                string countryCd = (CountryCmb.SelectedItem as Country).Iso2Cd;
                var postalCode = resourceCreationDomainContext.PostCodes.FirstOrDefault(
                                     p => p.Postnr == postCode && p.LandeKode == countryCd);
                if (postalCode != null)
                {
                    txtCity.Text = postalCode.ByNavn;
                }
            }
        }

        /// <summary>
        /// Creates the customer and closes the dialog, without opening the settings window.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AddNewCustomer(false);
        }

        /// <summary>
        /// Two checks: a name that is empty after trimming, for example "   ", fails, and so does a
        /// missing customer type. Each failure marks its control through ValidationHelper.
        /// </summary>
        private void ValidateForm()
        {
            isFormValid = true;
            ValidationHelper.Validate(txtCustomerName, txtCustomerName.Text.Trim() == string.Empty, "Please enter a customer name",
                                     ref isFormValid);
            ValidationHelper.Validate(CustomerTypeCmb, !CustomerTypeId.HasValue, "Please select a customer type",
                                     ref isFormValid);
        }

        /// <summary>
        /// On success, the new id is stored, documents are loaded for it, and setting DialogResult
        /// to true closes the dialog. The receivables account is then looked up asynchronously. On
        /// error, the window is only re-enabled so the user can try again.
        /// </summary>
        private void OnResCreateNewCustomerCompleted(object sender, EventArgs e)
        {
            var op = sender as InvokeOperation<int>;
            if (!op.HasError)
            {
                NewRessourceId = ((InvokeOperation<int>) sender).Value;

                var documentBrowser = new DocumentBrowser {RessourceId = NewRessourceId};
                documentBrowser.LoadDataInternalFromExternalSource();
                IsEnabled = true;
                DialogResult = true;
                resourceCreationDomainContext.GetDebtorArpAccountBasedOnCustomerId(NewRessourceId).Completed += (s2, e2) =>
                {
                    var op1 = s2 as InvokeOperation;
                    // No navigation when the lookup fails or returns no account.
                    if (op1.HasError || op1.Value == null)
                        return;

                    int arpAccId = (int)op1.Value;

                    // Navigates only when the user's access right for the accounts receivable page
                    // is above NoAccess. The account id is passed as arpAccId in the query string.
                    if ((Application.Current as App).RoleAccessRights["FinanceAdministration/Daily/AccountsReceivable"] > (int)WorkBook.SharedResources.Constants.RoleAccessRight.NoAccess)
                        MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountsReceivable" + "?arpAccId=" + arpAccId);
                };


            }
            else
            {
                IsEnabled = true;
            }
        }


        /// <summary>
        /// Closes the dialog with a false result; Escape in the key handler does the same.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Starts an asynchronous postcode load for the country's Iso2Cd and filters the in-memory
        /// states down to that country. After the first load, it also clears the state and county.
        /// </summary>
        private void CountryIdChanged(int? tempCountryId)
        {
            //Load details for the country
            if (tempCountryId.HasValue)
            {
                var selectedCountry = resourceCreationDomainContext.Countries.FirstOrDefault(x => x.CountryId == tempCountryId);
                if (selectedCountry != null)
                {
                    var countryShortCd = selectedCountry.Iso2Cd;

                    //load postcodes based on country
                    var domainLoad =
                        resourceCreationDomainContext.Load(
                            resourceCreationDomainContext.GetPostCodesQuery(countryShortCd));
                    // Postcodes arrive later, so GoSetCity finds no match for this country until
                    // this load has completed.
                    domainLoad.Completed += GetPostCodesQuery_Completed;
                }
            }

            // With a null country, the state combo keeps its previous ItemsSource but ends up
            // disabled, because the list stays empty.
            List<CountryState> countryList = new List<CountryState>();
            if (tempCountryId != null)
            {
                countryList =
                    resourceCreationDomainContext.CountryStates.Where(x => x.CountryId == tempCountryId).ToList();
                CountryStateCmb.ItemsSource = countryList;
            }

            // Clearing through the properties disables both combos via their setters and also
            // clears the county list.
            if (!FirstTimeLoad)
            {
                CountryStateId = null;
                CountryCountyId = null;
            }

            // Runs last, so it decides the final state of the state combo: it is enabled only when
            // the new country has at least one state.
            CountryStateCmb.IsEnabled = countryList.Count <= 0 ? false : true;
        }


        /// <summary>
        /// CheckError reports a failed postcode load; its result is not used here.
        /// </summary>
        private void GetPostCodesQuery_Completed(object sender, EventArgs e)
        {
            (sender as OperationBase).CheckError();
        }

        #region keydown stuff
        /// <summary>
        /// Handles the KeyDown event of the ResourceCustomerCreationDlg control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void ResourceCustomerCreationDlg_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes with a false result; Enter creates the customer the same way as the OK
            // button.
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                AddNewCustomer();
            }
        }
        #endregion

        /// <summary>
        /// Validation has two stages. ValidateForm checks the name and type, then binding errors
        /// are gathered from the direct children of each StackPanel and Grid that sits directly in
        /// LayoutRoot; only those children are checked. The create call is sent only when both
        /// stages pass. The argument picks the completion handler.
        /// </summary>
        private void AddNewCustomer(bool openSettingsTablogAfterCreation = false)
        {
            ValidateForm();

            if (isFormValid)
            {

                #region Control if any of the tabs are not valid
                List<ValidationError> tempList = new List<ValidationError>();
                foreach (var view in LayoutRoot.Children)
                {
                    if (view is StackPanel)
                    {
                        foreach (var control in (view as StackPanel).Children)
                        {
                            if (control is FrameworkElement)
                            {
                                var errors = Validation.GetErrors(control as FrameworkElement);
                                foreach (ValidationError validationError in errors)
                                {
                                    tempList.Add(validationError);
                                }
                            }
                        }
                    }
                    else if (view is Grid)
                    {
                        foreach (var control in (view as Grid).Children)
                        {
                            if (control is FrameworkElement)
                            {
                                var errors = Validation.GetErrors(control as FrameworkElement);
                                foreach (ValidationError validationError in errors)
                                {
                                    tempList.Add(validationError);
                                }
                            }
                        }
                    }

                }
                // Any binding error, such as a value that failed to convert, stops the submit
                // silently at this point.
                if (tempList.Count == 0)
                {
                    #endregion
                    // Fields this form has no input for go to the server as empty strings or null.
                    string customerName = txtCustomerName.Text;
                    int? customerTypeId = CustomerTypeId;
                    string ediCode = string.Empty;

                    string resourceCode = string.Empty; //Resource number
                    int? debtorContact = null;
                    int? debtorContact01Id = null;

                    string debtorContact02Name = string.Empty;
                    string debtorContact03Email = string.Empty;
                    string debtorContact04Phone = string.Empty;

                    string stateIso2Code = string.Empty;

                    string add1 = txtAdd1.Text;
                    string add2 = txtAdd2.Text;
                    string postCode = txtPostCode.Text;
                    // An empty country code is sent when no country is selected.
                    string countryCode = CountryCmb.SelectedItem == null ? string.Empty : (CountryCmb.SelectedItem as Country).Iso2Cd;
                    string city = txtCity.Text;
                    string tel = txtTel.Text;
                    string fax = string.Empty;
                    string email = txtEmail.Text;
                    string webpage = string.Empty;
                    string why = string.Empty;
                    string what = string.Empty;
                    bool? summation = null;
                    // The current company from MainPage is sent separately from the debtor company
                    // chosen in debtorCompanyCmb.
                    int? compHi = MainPage.Instance.CurrentCompany.CompID; // Current Company

                    int? countryStateId = null;
                    // The state and county ids are read from the combos' selected items, not from
                    // the bound properties.
                    if (CountryStateCmb.SelectedItem as CountryState != null)
                    {
                        countryStateId = (CountryStateCmb.SelectedItem as CountryState).CountryStateId;
                    }
                    int? countyId = null;
                    if (CountryCountyCmb.SelectedItem as CountryCounty != null)
                    {
                        countyId = (CountryCountyCmb.SelectedItem as CountryCounty).CountryCountyId;
                    }

                    string publicRegNum = PublicRegNum.Text;

                    // A company with CompID 0, or no selection, is sent as null.
                    int? compId = null;
                    CompList c = (CompList)(debtorCompanyCmb).SelectedItem;
                    if (c != null && c.CompID != 0)
                    {
                        compId = c.CompID;
                    }
                    // Both branches send the same arguments; only the Completed handler differs.
                    if (!openSettingsTablogAfterCreation)
                    {
                        resourceCreationDomainContext.ResCreateNewCustomer(resourceId, customerName, customerTypeId,
                                                                   debtorContact01Id, debtorContact02Name,
                                                                   AccountManager, debtorContact03Email, Team, payTermId,
                                                                   PriceList, lcid, CurrencyId, AdminFee, debtorContact,
                                                                   debtorContact04Phone, resourceCode, ediCode, stateIso2Code, string.Empty,
                                                                   txtRefKey.Text, add1, add2, postCode, countryCode,
                                                                   city, tel, fax, why, what,
                                                                   webpage, summation, compHi, countryStateId, countyId,
                                                                    publicRegNum, compId, CreditMaxCheck, CreditMaxAmount,CustAccountNum, custAccountNumRequiredOnInv, custOrderNoRequiredOnInv, custOrderNoTitle, ColorRGB, email).Completed += OnResCreateNewCustomerCompleted;
                    }
                    else
                    {
                        resourceCreationDomainContext.ResCreateNewCustomer(resourceId, customerName, customerTypeId,
                                                                   debtorContact01Id, debtorContact02Name,
                                                                   AccountManager, debtorContact03Email, Team, payTermId,
                                                                   PriceList, lcid, CurrencyId, AdminFee, debtorContact,
                                                                   debtorContact04Phone, resourceCode, ediCode, stateIso2Code, string.Empty,
                                                                   txtRefKey.Text, add1, add2, postCode, countryCode,
                                                                   city, tel, fax, why, what,
                                                                   webpage, summation, compHi, countryStateId, countyId,
                                                                    publicRegNum, compId, CreditMaxCheck, CreditMaxAmount, CustAccountNum, custAccountNumRequiredOnInv, custOrderNoRequiredOnInv, custOrderNoTitle, ColorRGB, email).Completed += OnResCreateNewCustomerAndOpenSettingsCompleted;
                    }

                    // Disables the window while the call is pending. Both completion handlers
                    // re-enable it on success and on error.
                    IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// On success, this handler hides this window rather than closing it and opens the settings
        /// window for the new id. DialogResult and the receivables navigation wait until the
        /// settings window closes. On error, the window is only re-enabled.
        /// </summary>
        private void OnResCreateNewCustomerAndOpenSettingsCompleted(object sender, EventArgs e)
        {
            var op = sender as InvokeOperation<int>;
            if (!op.HasError)
            {
                NewRessourceId = ((InvokeOperation<int>)sender).Value;
                IsEnabled = true;
                this.Visibility = System.Windows.Visibility.Collapsed;

                var documentBrowser = new DocumentBrowser { RessourceId = NewRessourceId };
                documentBrowser.LoadDataInternalFromExternalSource();
                var customerSettingsWnd = new ResourceCustomerSettingsWithTabsDlg(NewRessourceId);
                // Closing the settings window ends this dialog with a true result and then runs
                // the same account lookup and role check as OnResCreateNewCustomerCompleted.
                customerSettingsWnd.Closed += (s2, e2) =>
                {
                    DialogResult = true;
                    resourceCreationDomainContext.GetDebtorArpAccountBasedOnCustomerId(NewRessourceId).Completed += (s3, e3) =>
                    {
                        var op1 = s3 as InvokeOperation;
                        if (op1.HasError || op1.Value == null)
                            return;

                        int arpAccId = (int)op1.Value;

                        if ((Application.Current as App).RoleAccessRights["FinanceAdministration/Daily/AccountsReceivable"] > (int)WorkBook.SharedResources.Constants.RoleAccessRight.NoAccess)
                            MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountsReceivable" + "?arpAccId=" + arpAccId);
                    };
                };
                customerSettingsWnd.Show();
            }
            else
            {
                IsEnabled = true;
            }
        }

        /// <summary>
        /// Counties are filtered in memory by the state id. A null state matches only counties
        /// whose CountryStateId is null. After the first load, the county is cleared before the
        /// list is replaced.
        /// </summary>
        private void CountryStateIdChanged(int? tempCountryStateId)
        {
            if (!FirstTimeLoad)
            {
                CountryCountyId = null;
            }
            // The filter is a deferred query: Count() runs it once to decide whether the combo is
            // enabled, and the combo runs it again when it reads its ItemsSource.
            IEnumerable<CountryCounty> countryCountyList = resourceCreationDomainContext.CountryCounties.Where(x => x.CountryStateId == tempCountryStateId);
            CountryCountyCmb.ItemsSource = countryCountyList;
            CountryCountyCmb.IsEnabled = countryCountyList.Count() <= 0 ? false : true;
        }

        private void CustomerTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void OKAndOpenSettingsButton_Click(object sender, RoutedEventArgs e)
        {
            AddNewCustomer(true);
        }

        private void BtnCheckCurrentStatus_Click(object sender, RoutedEventArgs e)
        {

        }

        private void OnComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// If the trimmed text is longer than 16 characters and has no ".", the text is put back to
        /// the current CreditMaxAmount. For example, "12345678901234567" (17 digits) is replaced,
        /// while "1234567890123456.5" is kept.
        /// </summary>
        private void TxtCreditMaxAmount_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            string txtValue = txt.Text.Trim();

            if (txtValue.Length > 16 && txtValue.Contains(".") == false)
            {
                txt.Text = CreditMaxAmount.ToString();
            }
        }

    }
}

/*
 * Runs a child dialog that collects a new customer's details and creates the customer through
 * RessourceCreationDomainContext. The constructor queues every lookup query in one BatchLoader;
 * when the batch completes, the combo boxes are bound to the context's entity sets and server
 * defaults are copied into the bound properties. Choosing a country loads that country's post
 * codes and filters the state list, and choosing a state filters the county list. Submitting, by
 * the OK button or Enter, validates the form, collects binding errors, and invokes
 * ResCreateNewCustomer. The completion handler then closes the dialog with DialogResult true and
 * exposes the new id, or re-enables the dialog on error.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Controls.Sidebars.Mdi.Activity.WorkGroup.Dlg.UtilityControl; (namespace held by no part)
// using WorkBook.Client.Controls.Sidebars.Mdi.Projects.Dlgs.Customer.Project.Customer; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Services; (namespace held by no part)
// using WorkBook.Client.UserControls; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;

#endregion

namespace WorkBook.Client.Controls.Sidebars.Topbar{
    public partial class MySettingsSidebarCustomerCreationDlg : WBChildWindow{
        #region Variables & property

        private const string CustomerNameMessage = "Please enter name";
        private const string AccountManagerCmbMessage = "Please select account manager";
        private const string TeamCmbMessage = "Please select team";
        private const string PriceListCmbMessage = "Please select price list";
        private const string LanguageCmbMessage = "Please select language";
        private const string CurrencyCmbMessage = "Please select currency";
        /// <summary>
        /// Set to true just before the batch load runs, so that OnLoadDataCompleted passes true to
        /// LoadDefaultValues and the server defaults get applied.
        /// </summary>
        private bool firstLoad;
        private int resourceId;
        /// <summary>
        /// ValidateForm resets this to true and ValidationHelper.Validate can clear it through its
        /// ref parameter; AddNewCustomer submits only while it is true.
        /// </summary>
        private bool isFormValid;

        /// <summary>
        /// Holds the id returned by ResCreateNewCustomer on success; the caller reads it after the
        /// dialog closes with DialogResult true.
        /// </summary>
        public int NewRessourceId { get; set; }

        private int? _customerTypeId;

        /// <summary>
        /// Like the properties below, this setter raises NotifyPropertyChanged so that XAML
        /// bindings against DataContext = this pick up values set in code, such as the defaults
        /// from LoadDefaultValues.
        /// </summary>
        public int? CustomerTypeId{
            get { return _customerTypeId; }
            set{
                _customerTypeId = value;
                NotifyPropertyChanged("CustomerTypeId");
            }
        }

        private int? _currencyId;

        public int? CurrencyId {
            get {
                return _currencyId;
            }
            set {
                _currencyId = value;
                NotifyPropertyChanged("CurrencyId");
            }
        }

        private string customerName;

        public string CustomerName{
            get { return customerName; }
            set{
                customerName = value;
                NotifyPropertyChanged("CustomerName");
            }
        }

        private int? accountManager;

        public int? AccountManager{
            get { return accountManager; }
            set{
                accountManager = value;
                NotifyPropertyChanged("AccountManager");
            }
        }

        private int? team;

        public int? Team{
            get { return team; }
            set{
                team = value;
                NotifyPropertyChanged("Team");
            }
        }

        private int? priceList;

        public int? PriceList{
            get { return priceList; }
            set{
                priceList = value;
                NotifyPropertyChanged("PriceList");
            }
        }

        private int? _lcid;

        public int? lcid{
            get { return _lcid; }
            set{
                _lcid = value;
                // The notification name must match the property name exactly, including its
                // lower-case spelling, or bindings to lcid won't refresh.
                NotifyPropertyChanged("lcid");
            }
        }

        private int? _adminfee;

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
        /// One context is shared by every handler: the combo boxes bind to its entity sets, the
        /// post-code lookup reads its PostCodes, and the create call is invoked on it, so all of
        /// them see the same loaded data.
        /// </summary>
        private RessourceCreationDomainContext resourceCreationDomainContext = new RessourceCreationDomainContext();

        #endregion

        #region Constructor

        public MySettingsSidebarCustomerCreationDlg(){
            InitializeComponent();
            // Binding the dialog to itself makes the notifying properties above the binding
            // sources for the form's controls.
            DataContext = this;
            // Builds the customer-type list from the enum descriptions and drops the entry whose
            // value is 0.
            List<EnumDescr> loSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(41).Where(e => e.EnumVal != 0).ToList();
            CustomerTypeCmb.ItemsSource = loSource;
            // Preselects the Customer type so the type check in ValidateForm passes unless the
            // user clears it.
            CustomerTypeId = loSource.FirstOrDefault(en => en.EnumVal == (int)ECustomerType.Customer).EnumVal;
            // Post-code handling runs on the text box's own KeyDown; the window-level KeyDown
            // handles Enter and Escape for the whole dialog.
            txtPostCode.KeyDown += OnPostCodeKeyDown;
            KeyDown += ResourceCustomerCreationDlg_KeyDown;
            // Load some combobox data
            BatchLoader loBatchLoader = new BatchLoader(resourceCreationDomainContext);
            // Load the default combobox values for the new customer
            loBatchLoader.Add<AccountManager>(resourceCreationDomainContext.GetAccountManagerQuery());
            loBatchLoader.Add<PriceList>(resourceCreationDomainContext.GetPriceListsQuery());
            loBatchLoader.Add<Lang>(resourceCreationDomainContext.GetLanguagesQuery());
            loBatchLoader.Add<JobAdministrationFee>(resourceCreationDomainContext.GetJobAdministrationFeesQuery());
            loBatchLoader.Add<Server.Services.Selvovo.RessourceCreateion.Ress>(resourceCreationDomainContext.GetDataFromResourceQuery());
            loBatchLoader.Add<Country>(resourceCreationDomainContext.GetCountriesQuery());
            loBatchLoader.Add<Currency>(resourceCreationDomainContext.GetCurrencyListQuery());
            loBatchLoader.Add<SysTeam>(resourceCreationDomainContext.GetSysTeamsQuery());
            loBatchLoader.Add<GetCreateNewCustomerDefaultValuesResult>(resourceCreationDomainContext.GetCreateNewCustomerDefaultQuery());
            loBatchLoader.Add<CompList>(resourceCreationDomainContext.GetCompListQuery());
            loBatchLoader.Add<CountryCounty>(resourceCreationDomainContext.GetCountryCountyQuery());
            loBatchLoader.Add<CountryState>(resourceCreationDomainContext.GetCountryStateQuery());

            firstLoad = true;
            // firstLoad must be true before Execute starts, because the completion handler reads
            // it when the batch finishes.
            loBatchLoader.Execute(null).Completed += OnLoadDataCompleted;
        }

        private void OnLoadDataCompleted(object sender, BatchLoaderCompletedEventArgs e){
            // Nothing is bound only when the sender is an OperationBase and RIAHelper.CheckError
            // returns true for it; any other sender goes straight to binding.
            if (!(sender is OperationBase && RIAHelper.CheckError(sender as OperationBase, false)))
            {
                debtorCompanyCmb.ItemsSource = resourceCreationDomainContext.CompLists;
                JobAdministrationFeeCmb.ItemsSource = resourceCreationDomainContext.JobAdministrationFees;
                CountryCmb.ItemsSource = resourceCreationDomainContext.Countries;
                LanguageCmb.ItemsSource = resourceCreationDomainContext.Langs;
                PriceListCmb.ItemsSource = resourceCreationDomainContext.PriceLists;
                TeamCmb.ItemsSource = resourceCreationDomainContext.SysTeams;
                AccountManagerCmb.ItemsSource = resourceCreationDomainContext.AccountManagers;
                CurrencyComboBox.ItemsSource = resourceCreationDomainContext.Currencies;
                // Defaults are applied only after ItemsSource is set, so the bound selections have
                // matching items to select.
                LoadDefaultValues(firstLoad);
            }
        }

        /// <summary>
        /// Each property is copied from the default-values row with a matching FieldNumber: 7 admin
        /// fee, 3 lcid, 5 price list, 6 team, 4 account manager and 2 currency.
        /// </summary>
        private void LoadDefaultValues(bool firstLoad){
            if (firstLoad){
                AdminFee =
                    resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 7)
                    .DefaultValue;
                lcid =
                    resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 3)
                    .DefaultValue;
                PriceList =
                    resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 5)
                    .DefaultValue;
                Team = resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 6)
                    .DefaultValue;
                AccountManager =
                    resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 4)
                    .DefaultValue;
                CurrencyId =
                    resourceCreationDomainContext.GetCreateNewCustomerDefaultValuesResults.FirstOrDefault(x => x.FieldNumber == 2)
                    .DefaultValue;
            }
            firstLoad = false;
        }

        #endregion

        #region PostCodes Control

        /// <summary>
        /// Fills in the city when Tab or Enter is pressed in the post-code box. The lookup is an
        /// exact match on Postnr against whatever PostCodes the last country selection loaded; with
        /// no match, or before that load completes, txtCity is left as it is.
        /// </summary>
        private void OnPostCodeKeyDown(object sender, KeyEventArgs e){
            if (e.Key == Key.Tab || e.Key == Key.Enter){
                // A country must be selected, because PostCodes is only filled by
                // CountryCmb_SelectionChanged for that country's Iso2Cd.
                if (!string.IsNullOrEmpty(txtPostCode.Text) && CountryCmb.SelectedItem != null){
                    string loPostCode = txtPostCode.Text;
                    PostCode loSelPostCode = resourceCreationDomainContext.PostCodes.Where(p => p.Postnr == loPostCode)
                                                                          .FirstOrDefault();
                    if (loSelPostCode != null){
                        txtCity.Text = loSelPostCode.ByNavn;
                    }
                }
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e){
            AddNewCustomer();
        }

        #endregion

        #region Commands & Events

        /// <summary>
        /// Only the customer name and the customer type are checked here; the other fields rely on
        /// binding validation, which AddNewCustomer collects separately.
        /// </summary>
        private void ValidateForm(){
            isFormValid = true;
            // customer name
            ValidationHelper.Validate(txtCustomerName, txtCustomerName.Text.Trim() == string.Empty, "Please enter a customer name", ref isFormValid);
            // customer type id
            ValidationHelper.Validate(CustomerTypeCmb, !CustomerTypeId.HasValue, "Please select a customer type", ref isFormValid);

        }

        private void OnResCreateNewCustomerCompleted(object sender, EventArgs e){
            // The sender is the InvokeOperation<int> returned by ResCreateNewCustomer; its Value
            // is the new id.
            InvokeOperation<int> invokeOperation = sender as InvokeOperation<int>;
            if (invokeOperation.HasError == false){
                NewRessourceId = invokeOperation.Value;
                IsEnabled = true;
                // Setting DialogResult closes the child window and tells the caller that a
                // customer was created.
                DialogResult = true;
            }
            else{
                // On error, only the dialog is re-enabled, so it stays open with the entered data
                // and the user can submit again.
                IsEnabled = true;
            }
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void CountryCmb_SelectionChanged(object sender, SelectionChangedEventArgs e){
            if (CountryCmb.SelectedItem != null){
                string code = ((Country) CountryCmb.SelectedItem).Iso2Cd;
                // Each country change starts a new post-code load; GetPostCodesQuery_Completed
                // only reports errors, and the lookup reads PostCodes directly.
                resourceCreationDomainContext.Load(resourceCreationDomainContext.GetPostCodesQuery(code)).Completed +=
                    GetPostCodesQuery_Completed;

                IEnumerable<Country> loCountries = resourceCreationDomainContext.Countries.Where(c => c.Iso2Cd == ((Country) CountryCmb.SelectedItem).Iso2Cd);

                // State filtering needs exactly one country with the selected Iso2Cd; with zero or
                // several matches, the state and county combos are left unchanged.
                if (loCountries.Count() != 1)
                {
                    return;
                }
                var loCountryStates = resourceCreationDomainContext.CountryStates.Where(x => 
                    (x.CountryId == loCountries.FirstOrDefault().CountryId));

                CountryStateCmb.ItemsSource = loCountryStates;
                // Clearing both selections stops a state or county from another country from
                // staying selected; the state handler returns early on this null selection.
                CountryStateCmb.SelectedItem = null;
                CountryCountyCmb.SelectedItem = null;
                // The state combo is enabled only if the country has states, and the county combo
                // stays disabled until a state is chosen.
                CountryStateCmb.IsEnabled = loCountryStates.Count() > 0;
                CountryCountyCmb.IsEnabled = false;
            }
        }


        private void GetPostCodesQuery_Completed(object sender, EventArgs e){
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        private void ResourceCustomerCreationDlg_KeyDown(object sender, KeyEventArgs e){
            // Enter submits from anywhere in the dialog. Because OnPostCodeKeyDown does not set
            // Handled, an Enter pressed in the post-code box also reaches this handler, after the
            // city lookup.
            if (e.Key == Key.Enter){
                AddNewCustomer();
            }
            else if (e.Key == Key.Escape){
                DialogResult = false;
            }
        }

        #region Form Validation

        /// <summary>
        /// Submits only if ValidateForm passes and no binding validation errors exist. It then
        /// disables the dialog until OnResCreateNewCustomerCompleted re-enables or closes it, which
        /// blocks a second submit while the call is running.
        /// </summary>
        private void AddNewCustomer(){
            ValidateForm();
            if (isFormValid) {
                List<ValidationError> loAllErrors = new List<ValidationError>();
                // Only direct children of StackPanel or Grid elements directly under LayoutRoot
                // are checked for binding errors; controls nested deeper are not inspected.
                foreach (UIElement loElement in LayoutRoot.Children) {
                    if (loElement is StackPanel) {
                        foreach (UIElement loControl in ((StackPanel)loElement).Children) {
                            if (loControl is FrameworkElement) {
                                foreach (ValidationError loError in Validation.GetErrors((DependencyObject)loControl)) {
                                    loAllErrors.Add(loError);
                                }
                            }
                        }
                    } else if (loElement is Grid) {
                        foreach (UIElement loControl in ((Grid)loElement).Children) {
                            if (loControl is FrameworkElement) {
                                foreach (ValidationError loError in Validation.GetErrors((DependencyObject)loControl)) {
                                    loAllErrors.Add(loError);
                                }
                            }
                        }
                    }
                }
                if (loAllErrors.Count == 0){
                    string loCustomerName = txtCustomerName.Text;
                    int? loAccountManager = null;
                    string loCountryIso2Cd = string.Empty;
                    string loCity = string.Empty;
                    int? compId = null;
                    int? accntId = null;
                    string loAccntNo = string.Empty;
                    string loDeliveryAddress = string.Empty;
                    string loAddress = string.Empty;
                    string loAddress2 = string.Empty;
                    string loAddress3 = string.Empty;
                    string publicRegNum = null;
                    var loAdd1 = txtAdd1.Text;
                    var loAdd2 = txtAdd2.Text;
                    var loPostCode = txtPostCode.Text;
                    var loCountryCode = CountryCmb.SelectedItem == null ? string.Empty : ((Country)CountryCmb.SelectedItem).Iso2Cd;
                    var loCity1 = txtCity.Text;
                    var loTel = txtTel.Text;
                    var loMobile = string.Empty;
                    var loFax = txtFax.Text;
                    var loEmail = string.Empty;
                    var taxNo = string.Empty;
                    bool? loUsePct = null;
                    // The owner is taken from the company currently selected in MainPage.
                    int? custOwner = MainPage.Instance.CurrentCompany.CompID;
                    int? loCountryStateId = null;
                    int? loCountryCountyId = null;
                    int? loDebtorcompanyId = null;

                    // The state, county and debtor company ids stay null unless an item of the
                    // expected type is selected.
                    if ((CountryStateCmb.SelectedItem as CountryState) != null) {
                        loCountryStateId = (CountryStateCmb.SelectedItem as CountryState).CountryStateId;
                    }
                    if ((CountryCountyCmb.SelectedItem as CountryCounty) != null) {
                        loCountryCountyId = (CountryCountyCmb.SelectedItem as CountryCounty).CountryCountyId;
                    }
                    if ((debtorCompanyCmb.SelectedItem as CompList) != null) {
                        loDebtorcompanyId = (debtorCompanyCmb.SelectedItem as CompList).CompID;
                    }

                    // The bound properties supply type, account manager, team, price list,
                    // language, currency and admin fee. The address and contact fields come from
                    // the text boxes, and the remaining arguments are passed as the null or empty
                    // values assigned above.
                    resourceCreationDomainContext.ResCreateNewCustomer(
                        resourceId, loCustomerName, CustomerTypeId, loAccountManager, loCountryIso2Cd, AccountManager,
                        loCity, Team, compId, PriceList, lcid, CurrencyId, AdminFee, accntId, loAccntNo, loDeliveryAddress,
                    loAddress, loAddress2, loAddress3, publicRegNum, loAdd1, loAdd2, loPostCode, loCountryCode, loCity1, loTel, loMobile, loFax, loEmail, taxNo, loUsePct, custOwner, loCountryStateId, loCountryCountyId, PublicRegNum.Text, loDebtorcompanyId, null, null, null, null, null, null, null, "")
                                                 .Completed += OnResCreateNewCustomerCompleted;
                    // Disabled after the call has started; the Completed handler above is the only
                    // place it is re-enabled.
                    IsEnabled = false;
                }
            }
        }
      

        #endregion

        private void CountryStateCmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CountryStateCmb.SelectedItem == null) { return; }
            CountryCountyCmb.SelectedItem = null;

            // Lists only the counties whose CountryStateId matches the selected state, and enables
            // the county combo only when there are some.
            var loCountries = resourceCreationDomainContext.CountryCounties.Where(x =>
                            (x.CountryStateId == (CountryStateCmb.SelectedItem as CountryState).CountryStateId));
            CountryCountyCmb.ItemsSource = loCountries;
            CountryCountyCmb.IsEnabled = loCountries.Count() > 0;
        }

        private void PublicRegNum_TextChanged(object sender, TextChangedEventArgs e)
        {

        }
        #endregion
    }
}

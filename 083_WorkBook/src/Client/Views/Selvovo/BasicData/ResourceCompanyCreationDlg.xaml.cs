/*
 * Runs a child-window form that collects the settings for a new company and asks the server to
 * create it. The constructor binds the lookup combo boxes to the entity sets of one shared domain
 * context, and LoadDataToControls clears and reloads those sets and fills the enum-based lists. On
 * OK, IsValid checks the form, the selected values are read into nullable arguments, and a
 * separate context sends the create call while a progress window shows it. The completion handler
 * re-enables the form and, on success, stores the new id in CompanyId and closes with DialogResult
 * true. The company-type and copy-periods handlers enable, disable and reset related fields.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Selvovo;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using System.Linq;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class ResourceCompanyCreationDlg : WBChildWindow
    {
        #region Variable
        /// <summary>
        /// Its entity sets are the ItemsSource of the lookup combo boxes, so loads into this
        /// context show up in those lists.
        /// </summary>
        private CompanyCreationDomainContext domainContext;
        #endregion

        #region Property
        /// <summary>
        /// Set from the second element of the server result after a successful create, so callers
        /// read it once DialogResult is true.
        /// </summary>
        public int CompanyId { get; set; }
        #endregion

        #region Method

        public ResourceCompanyCreationDlg()
        {
            InitializeComponent();

            // The constructor only binds the sets to the combo boxes; nothing is fetched until
            // LoadDataToControls runs.
            domainContext = new CompanyCreationDomainContext();

            CurrencyAutoCompleteCombobox.ItemsSource = domainContext.CompanyCreationCurrencies;
            CurrencyTableAutoCompleteCombobox.ItemsSource = domainContext.CurrencyTables;
            CopyFinancialSettingsFromCompanyAutoCompleteCombobox.ItemsSource = domainContext.Companies;
            CountryAutoCompleteCombobox.ItemsSource = domainContext.CompanyCreationCountries;
            CompanyResponsibleAutoCompleteCombobox.ItemsSource = domainContext.CompanyCreationEmployees;
        }

        public void LoadDataToControls()
        {
            // Clearing first keeps a second call from adding rows on top of the ones already
            // loaded.
            this.domainContext.CompanyCreationCurrencies.Clear();
            this.domainContext.Companies.Clear();
            this.domainContext.CompanyCreationCountries.Clear();
            this.domainContext.CompanyCreationEmployees.Clear();

            // These loads are asynchronous and not awaited, so the combo boxes fill in whenever
            // each query returns.
            this.domainContext.Load(this.domainContext.GetCompaniesQuery());
            this.domainContext.Load(this.domainContext.GetCompanyCreationCountriesQuery());
            this.domainContext.Load(this.domainContext.GetCompanyCreationCurrencysQuery(false));
            this.domainContext.Load(this.domainContext.GetCompanyCreationEmployeesQuery(null));
            this.domainContext.Load(this.domainContext.GetCurrencyTableQuery());


            // The enum-based lists come from a local helper, not the domain context, so they are
            // set right away.
            CompanyTypeAutoCompleteCombobox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSetting.CompanyType);
            ApprovalStandardCustomerLevelAutoCompleteCombobox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSetting.CustomerLevel);
            // The Manual method is filtered out, so it cannot be picked when creating a company.
            MethodStandardCustomerLevelAutoCompleteCombobox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSetting.MethodForStandardCustomerLevel).Where(x => x.EnumVal != (int)WBMethodForStandardCustomerLevel.Manual);
            TaxSystemAutoCompleteCombobox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSetting.TaxSystem);
        }

        private void OnGetCompanyCreationCurrencysQueryCompleted(object sender, EventArgs e)
        {
           // The first currency is selected only when the load finished without error; with an
           // empty set FirstOrDefault gives null and nothing is selected.
           if (!RIAHelper.CheckError(sender as OperationBase))
           {
               CurrencyAutoCompleteCombobox.SelectedItem = this.domainContext.CompanyCreationCurrencies.FirstOrDefault();
           }
        }

        private bool IsValid()
        {
            // Every check runs even after one fails, so all faulty fields are marked in one pass;
            // each Validate call clears valid when its condition is true.
            bool valid = true;

            ValidationHelper.Validate(CompanyTypeAutoCompleteCombobox, CompanyTypeAutoCompleteCombobox.SelectedItem == null, "Company type is required.", ref valid);
            ValidationHelper.Validate(CompanyNameTextBox, string.IsNullOrEmpty(CompanyNameTextBox.Text), "Company name is required.", ref valid);
            ValidationHelper.Validate(CompanyInitialsTextBox, string.IsNullOrEmpty(CompanyInitialsTextBox.Text), "Company initial is required.", ref valid);
            ValidationHelper.Validate(CompanyResponsibleAutoCompleteCombobox, CompanyResponsibleAutoCompleteCombobox.SelectedItem == null, "Company resposible is required.", ref valid);
            ValidationHelper.Validate(CurrencyAutoCompleteCombobox, CurrencyAutoCompleteCombobox.SelectedItem == null, "Currency is required.", ref valid);
            ValidationHelper.Validate(CurrencyTableAutoCompleteCombobox, CurrencyTableAutoCompleteCombobox.SelectedItem == null, "Currency table is required.", ref valid);
            


            int n;
            // Without copied periods the two fiscal dates are required; with copied periods a
            // source company is required instead.
            if (CopyFinicialPeriodsCheckBox.IsChecked.Value==false)
            {
                bool validPeriod = true;
                ValidationHelper.Validate(FirstFiscalYearStarDatePicker, !FirstFiscalYearStarDatePicker.SelectedDate.HasValue, "Fiscal year start is required.", ref validPeriod);
                ValidationHelper.Validate(FirstFiscalYearEndDatePicker, !FirstFiscalYearEndDatePicker.SelectedDate.HasValue, "Fiscal year end is required.", ref validPeriod);
                // The order check runs only when both dates are present, so a missing date reports
                // just "required" and not a false ordering error.
                if (validPeriod)
                    ValidationHelper.Validate(FirstFiscalYearEndDatePicker, FirstFiscalYearEndDatePicker.SelectedDate < FirstFiscalYearStarDatePicker.SelectedDate,
                                              "Fiscal year end must be greater than fiscal year start.", ref valid);
                // Combines the two flags, so valid stays true only if both the overall and the
                // date-presence checks passed.
                valid = valid? validPeriod : false;
            }
            else
            {
                ValidationHelper.Validate(CopyFinancialSettingsFromCompanyAutoCompleteCombobox, CopyFinancialSettingsFromCompanyAutoCompleteCombobox.SelectedItem == null, "Copy finnicial is required.", ref valid);
            }
           
            ValidationHelper.Validate(CountryAutoCompleteCombobox, CountryAutoCompleteCombobox.SelectedItem == null, "Country is required.", ref valid);
            ValidationHelper.Validate(TaxSystemAutoCompleteCombobox, TaxSystemAutoCompleteCombobox.SelectedItem == null, "Sale tax is required.", ref valid);

            // Job numbers are optional, but once a start is typed the end must parse too; an empty
            // end fails TryParse. Example: start "100", end "50" flags the end field; an empty
            // start with end "abc" is not checked at all.
            if (!string.IsNullOrEmpty(JobnoStartTextBox.Text))
            {
                bool validNumber = true;
                ValidationHelper.Validate(JobnoStartTextBox, !int.TryParse(JobnoStartTextBox.Text, out n), "Job start number is invalid format.", ref validNumber);
                ValidationHelper.Validate(JobnoEndTextBox, !int.TryParse(JobnoEndTextBox.Text, out n), "Job end number is invalid format.", ref validNumber);
                // int.Parse is safe here because both texts just passed TryParse.
                if (validNumber)
                    ValidationHelper.Validate(JobnoEndTextBox, int.Parse(JobnoEndTextBox.Text) < int.Parse(JobnoStartTextBox.Text), "Job end number must be greater than job start number.", ref valid);
                valid = valid ? validNumber : false;
            }
           
            return valid;
        }

        /// <summary>
        /// Only direct children of MainForm are cleared; each child must be a FrameworkElement or
        /// the cast throws.
        /// </summary>
        private void ClearValidation()
        {
            foreach (var child in MainForm.Children)
            {
                ValidationHelper.ClearValidation((FrameworkElement)child);
            }
        }

        private void OnClickOKButton(object sender, RoutedEventArgs e)
        {
            // Old error marks are removed before validating so fields fixed since the last attempt
            // no longer show errors.
            ClearValidation();
            if (IsValid())
            {
                // The form stays disabled until the create call completes, which keeps OK from
                // being pressed again meanwhile.
                this.IsEnabled = false;
               
                var companyType = (CompanyTypeAutoCompleteCombobox.SelectedItem as EnumDescr).EnumVal;
                var companyName = CompanyNameTextBox.Text.Trim();
                var companyInitials = CompanyInitialsTextBox.Text.Trim();
                var companyCurrenncyId = (CurrencyAutoCompleteCombobox.SelectedItem as CompanyCreationCurrency).Id;
                var currencyTableId = (CurrencyTableAutoCompleteCombobox.SelectedItem as CurrencyTable).CurrencyTableId;
                int? copyFinancialSettingsCompID = null;
                bool? isCopyFinancialSetting = null;
                // A picked source company both supplies the id and sets the copy flag; with no
                // pick the flag is sent as false and the id as null.
                if (CopyFinancialSettingsFromCompanyAutoCompleteCombobox.SelectedItem != null)
                {
                    copyFinancialSettingsCompID = (CopyFinancialSettingsFromCompanyAutoCompleteCombobox.SelectedItem as Company).CompID;
                    isCopyFinancialSetting = true;
                }
                else
                {
                    isCopyFinancialSetting = false;
                }
                    
                int? approvalStandardCustomerLevel = null;
                if (ApprovalStandardCustomerLevelAutoCompleteCombobox.SelectedItem != null)
                {
                    approvalStandardCustomerLevel = (ApprovalStandardCustomerLevelAutoCompleteCombobox.SelectedItem as EnumDescr).EnumVal;
                }
                   
                int? methodStandardCustomerLevel = null;
                if (MethodStandardCustomerLevelAutoCompleteCombobox.SelectedItem != null)
                {
                    methodStandardCustomerLevel = (MethodStandardCustomerLevelAutoCompleteCombobox.SelectedItem as EnumDescr).EnumVal;
                }
                    
                var copyFinincialPeriods = CopyFinicialPeriodsCheckBox.IsChecked;
                int? jobNoStart = null, jobNoEnd = null;
                // Job numbers are sent only when both boxes hold text; IsValid has already checked
                // that they parse.
                if (!string.IsNullOrEmpty(JobnoStartTextBox.Text.Trim()) && !string.IsNullOrEmpty(JobnoEndTextBox.Text.Trim()))
                {
                    jobNoStart = Convert.ToInt32(JobnoStartTextBox.Text);
                    jobNoEnd = Convert.ToInt32(JobnoEndTextBox.Text);
                }
                DateTime? firstFisicalYearStart = null, firstFisicalYearEnd = null;
                // The dates are parsed from the pickers' text and only when the start has text;
                // after copied periods are chosen, both pickers are null and both values stay
                // null.
                if (!string.IsNullOrEmpty(FirstFiscalYearStarDatePicker.Text.Trim()))
                {
                    firstFisicalYearStart = DateTime.Parse(FirstFiscalYearStarDatePicker.Text);
                    firstFisicalYearEnd = DateTime.Parse(FirstFiscalYearEndDatePicker.Text);
                }
                    
                var countryID = (CountryAutoCompleteCombobox.SelectedItem as CompanyCreationCountry).CountryId;
                var taxSystem = (TaxSystemAutoCompleteCombobox.SelectedItem as EnumDescr).EnumVal;
                var resourceCompanyID = (CompanyResponsibleAutoCompleteCombobox.SelectedItem as CompanyCreationEmployee).Id;
                CompanyCreationDomainContext context = new CompanyCreationDomainContext(); // Use different DomainContext for queries to avoid conflict with ComboBox
                ((WebDomainClient<CompanyCreationDomainContext.ICompanyCreationDomainServiceContract>)context.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 10, 0);
                // The fifth argument is always null from this dialog. The call returns an int
                // array whose second element is read as the new company id.
                InvokeOperation<int[]> operation = context.ResourceCreateNewCompany(companyType, companyName, companyInitials, companyCurrenncyId, null, copyFinancialSettingsCompID,
                                   approvalStandardCustomerLevel, methodStandardCustomerLevel, isCopyFinancialSetting, copyFinincialPeriods, jobNoStart,
                                   jobNoEnd, countryID, taxSystem, firstFisicalYearStart, firstFisicalYearEnd, resourceCompanyID, currencyTableId);
                operation.Completed += new EventHandler(OnResourceCreateNewCompanyCompleted);

                // The progress window is given the operation so it can show it while the call
                // runs.
                new OperationInProgressChildWindow(operation, null, null).Show();
            }
        }

        /// <summary>
        /// Re-enables the form whether the call failed or not; on error the dialog stays open so
        /// the user can retry.
        /// </summary>
        private void OnResourceCreateNewCompanyCompleted(object sender, EventArgs e)
        {
            this.IsEnabled = true;
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var result = (sender as InvokeOperation<int[]>).Value;
                // Assumes the result holds at least two elements; index 1 is taken as the new
                // company's id.
                CompanyId = result[1];
                DialogResult = true;
            }
        }

        private void OnClickCancelButton(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Nothing changes when the selection is cleared; the fields keep their last enabled state.
        /// </summary>
        private void OnSelectionChangedCompanyTypeAutoCompleteCombobox(object sender, SelectionChangedEventArgs e)
        {
            var currentItem = CompanyTypeAutoCompleteCombobox.SelectedItem;
            if (currentItem != null)
            {
                // The Internal type turns off the copy, approval, method and job-number fields;
                // every other type turns them on.
                bool isEnable = (currentItem as EnumDescr).EnumVal == (int)WBCompanyType.Internal ? false : true;
                
                if (!isEnable)
                {
                    // Values are reset before disabling so that hidden, disabled fields do not
                    // send stale data on OK.
                    CopyFinancialSettingsFromCompanyAutoCompleteCombobox.SelectedItem = null;
                    CopyFinicialPeriodsCheckBox.IsChecked = false;
                    // Setting IsChecked in code does not raise Click, so the handler is called
                    // directly to re-enable the date pickers and clear the copy-source error.
                    OnClickCopyFinicialPeriodsCheckBox(CopyFinicialPeriodsCheckBox, null);
                    ApprovalStandardCustomerLevelAutoCompleteCombobox.SelectedItem = null;
                    MethodStandardCustomerLevelAutoCompleteCombobox.SelectedItem = null;
                    MethodStandardCustomerLevelAutoCompleteCombobox.SelectedItem = null;
                    JobnoStartTextBox.Text = JobnoEndTextBox.Text = string.Empty;
                    ValidationHelper.ClearValidation(JobnoStartTextBox);
                    ValidationHelper.ClearValidation(JobnoEndTextBox);
                    ValidationHelper.ClearValidation(ApprovalStandardCustomerLevelAutoCompleteCombobox);
                    ValidationHelper.ClearValidation(MethodStandardCustomerLevelAutoCompleteCombobox);
                }

                JobnoStartTextBox.IsEnabled = JobnoEndTextBox.IsEnabled = isEnable;
                ApprovalStandardCustomerLevelAutoCompleteCombobox.IsEnabled = isEnable;
                MethodStandardCustomerLevelAutoCompleteCombobox.IsEnabled = isEnable;
                CopyFinancialSettingsFromCompanyAutoCompleteCombobox.IsEnabled = isEnable;
                CopyFinicialPeriodsCheckBox.IsEnabled = isEnable;
            }
        }
        private void OnClickCopyFinicialPeriodsCheckBox(object sender, RoutedEventArgs e)
        {
            bool? isChecked = CopyFinicialPeriodsCheckBox.IsChecked;
            // Checking the box clears and disables the fiscal dates because the periods will be
            // copied; unchecking clears the copy-source error, as that field is no longer required
            // by IsValid.
            if (isChecked.Value)
            {
                FirstFiscalYearStarDatePicker.SelectedDate = FirstFiscalYearEndDatePicker.SelectedDate = null;
                ValidationHelper.ClearValidation(FirstFiscalYearStarDatePicker);
                ValidationHelper.ClearValidation(FirstFiscalYearEndDatePicker);
            }
            else
            {
                ValidationHelper.ClearValidation(CopyFinancialSettingsFromCompanyAutoCompleteCombobox);
            }
            FirstFiscalYearStarDatePicker.IsEnabled = !CopyFinicialPeriodsCheckBox.IsChecked.Value;
            FirstFiscalYearEndDatePicker.IsEnabled = !CopyFinicialPeriodsCheckBox.IsChecked.Value;
        }
        #endregion
    }
}

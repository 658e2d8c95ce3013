/*
 * Shows a dialog that collects the data for a new bizz record and sends it to the server through
 * CreateNewBizz on ProspectManagementDomainContext. The constructor binds each lookup box to an
 * entity set of the two domain contexts. It uses basic setting 803 to show or hide the pipeline
 * parameter grid, and restores the last business and first-activity choices from app settings.
 * When the dialog loads, it fetches the country list on its own and the other lookups as a batch,
 * then preselects a default country, the current account's company and the current user as
 * responsible. OK validates the form, copies the selections into properties and makes the server
 * call; on success the returned id is kept in NewRes and the dialog closes with DialogResult true.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class ResourceNewBizzCreationDlg : FloatableWindow
    {
        /// <summary>
        /// The autocomplete boxes are bound to this context's entity sets, so any later Load into
        /// it refreshes their item lists.
        /// </summary>
        ProspectManagementDomainContext domainContext = new ProspectManagementDomainContext();
        BusinessDomainContext businessDomainContext = new BusinessDomainContext();
        /// <summary>
        /// Written through ref by ValidateValue and Value_LostFocus; OKButton_Click reads it right
        /// after calling ValidateValue.
        /// </summary>
        bool isFormValid = false;
        private string resName;
        public string ResName
        {
            get { return resName; }
            set
            {
                resName = value;
                NotifyPropertyChanged("ResName");
            }
        }
        private string countryCd;
        public string CountryCd
        {
            get { return countryCd; }
            set
            {
                countryCd = value;
                NotifyPropertyChanged("CountryCd");
            }
        }
        private int countryId;
        public int CountryId
        {
            get { return countryId; }
            set
            {
                // Only non-zero ids are saved, so setting 0 keeps the stored default for the next
                // time the dialog opens.
                countryId = value;
                if (value != 0)
                {
                    SettingHelper.UpdateAppSetting("PipelineProspectAccountsCreateNewProspectCountryId", value.ToString());
                }
                NotifyPropertyChanged("CountryId");
            }

        }

        public string PostCode { get; set; }
        public int? CompId { get; set; }
        public int? Responsible { get; set; }
        public int? GroupId { get; set; }
        public int? Rating { get; set; }
        public int? Status { get; set; }
        public int? Currency { get; set; }
        public decimal? ValueAmount { get; set; }
        public int? MonthAllocation { get; set; }
        public int? NewRes { get; set; }
        public int? businessId;
        public int? BusinessId
        {
            get { return businessId; }
            set
            {
                // Null is never saved, so clearing the business leaves the previous stored id in
                // place.
                businessId = value;
                if (value.HasValue)
                {
                    SettingHelper.UpdateAppSetting("PipelineProspectAccountsCreateNewProspectBusinessId", value.ToString());
                }
                NotifyPropertyChanged("BusinessId");
            }
        }

        public bool createFirstActivity;
        public bool CreateFirstActivity
        {
            get { return createFirstActivity; }
            set
            {
                createFirstActivity = value;
                // Saved on every set, false included, as the bool's string form, which
                // Boolean.TryParse in the constructor reads back.
                SettingHelper.UpdateAppSetting("PipelineProspectAccountsCreateNewProspectCreateFirstActivity", value.ToString());
                NotifyPropertyChanged("CreateFirstActivity");
            }
        }

        private decimal? _propability;
        public decimal? Propability
        {
            get
            {
                return _propability;
            }
            set
            {
                _propability = value;
                this.NotifyPropertyChanged("Propability");
            }
        }

        private bool createNewPipeline;
        public bool CreateNewPipeline
        {
            get { return createNewPipeline; }
            set
            {
                createNewPipeline = value;
                this.NotifyPropertyChanged("CreateNewPipeline");
                // Touches a named XAML element, so this setter works only after
                // InitializeComponent has run, as it does in the constructor.
                this.grdPipelineParameters.Visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }

        public ResourceNewBizzCreationDlg()
        {
            InitializeComponent();
            this.DataContext = this;
            this.Loaded += new RoutedEventHandler(OnResourceNewBizzCreationDlgLoaded);
            this.CountryAutoCompleteBox.ItemsSource = this.domainContext.CountryLists;
            this.CompanyAutoCompleteBox.ItemsSource = this.domainContext.Companies;
            this.GroupAutoCompleteBox.ItemsSource = this.domainContext.SysRessGrps;
            this.RatingAutoCompleteBox.ItemsSource = this.domainContext.PipeLineRatings;
            this.StatusAutoCompleteBox.ItemsSource = this.domainContext.PipeLineStatus;
            this.ResponsibleAutoCompleteBox.ItemsSource = this.domainContext.ActiveProjectManagers;
            this.BusinessAutoCompleteBox.ItemsSource = businessDomainContext.Businesses;
            // A value of "0" hides the pipeline parameters; any other value, missing included,
            // shows them.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(803) == "0")
            {
                CreateNewPipeline = false;
            }
            else
            {
                CreateNewPipeline = true;
            }
            int businessId = 0;
            // If the setting is missing or not numeric, TryParse fails and BusinessId stays null;
            // when it succeeds, the setter writes the same value back.
            bool haveBusinessId = Int32.TryParse(SettingHelper.GetAppSetting<string>("PipelineProspectAccountsCreateNewProspectBusinessId"), out businessId);
            if (haveBusinessId)
            {
                this.BusinessId = businessId;
            }
            bool createFirstActivity = false;
            // The stored flag is applied only if it parses, and the check box is ticked only when
            // it is true; otherwise both keep their defaults.
            bool haveCreateFirstActivity = Boolean.TryParse(SettingHelper.GetAppSetting<string>("PipelineProspectAccountsCreateNewProspectCreateFirstActivity"), out createFirstActivity);
            if (haveCreateFirstActivity)
            {
                this.CreateFirstActivity = createFirstActivity;
                if (createFirstActivity)
                {
                    this.createFirstActivityCheckBox.IsChecked = true;
                }
            }
        }

        private void OnResourceNewBizzCreationDlgLoaded(object sender, RoutedEventArgs e)
        {
            BatchLoader batchLoader = new BatchLoader(this.domainContext);
            // The country list loads outside the batch with its own Completed handler, because the
            // default country lookup below needs the list already in CountryLists.
            var q = domainContext.GetCountryListQuery();
            (this.domainContext.Load(q)).Completed += (s2, e2) =>
            {
                String defaultCountry = SettingHelper.GetAppSetting<string>("PipelineProspectAccountsCreateNewProspectCountryId");
                // Falls back to basic setting 165 when the stored id is null, empty or "0"; a
                // non-numeric value would make Convert.ToInt32 throw.
                if (defaultCountry != null && defaultCountry != "0" && defaultCountry.Length > 0)
                {
                    this.CountryId = Convert.ToInt32(defaultCountry);
                }
                else
                {
                    this.CountryId = Convert.ToInt32(EnumMessageBasicSettingHelper.GetBasicSetting(165));
                }
                // FirstOrDefault yields null when the id matches no loaded country, and countryCd
                // then keeps its current value.
                var restoredCountry = this.domainContext.CountryLists.Where(x => x.CountryId == this.CountryId).FirstOrDefault();
                if (restoredCountry != null)
                {
                    // Sets the backing field directly, so no PropertyChanged is raised for
                    // CountryCd here.
                    countryCd = restoredCountry.CountryCd;
                }
                // BeginInvoke queues the focus call to run after this completion callback returns,
                // instead of inside it.
                Dispatcher.BeginInvoke(() =>
                {
                    this.txtName.Focus();
                });
            };

            batchLoader.Add(this.domainContext.GetDefaultCompQuery());
            batchLoader.Add(this.domainContext.GetPrimaryGroupQuery());
            batchLoader.Add(this.domainContext.GetRatingQuery());
            batchLoader.Add(this.domainContext.GetStatusCodeQuery());
            batchLoader.Add(this.domainContext.GetResponsibleQuery(0));
            // Businesses load through the second context and not through the batch, so
            // OnBatchLoaderDone does not wait for them.
            businessDomainContext.Refresh(businessDomainContext.GetBusinessesQuery());
            batchLoader.Execute(OnBatchLoaderDone);
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Preselects the company of the current account; when no loaded company matches,
            // FirstOrDefault gives null and the box is left empty.
            this.CompanyAutoCompleteBox.SelectedItem = this.domainContext.Companies.Where(
                x => x.CompID == MainPage.Instance.CurrentAccount.CompId).FirstOrDefault();
            // Responsible defaults to the logged-in user, matched by EmpId against the list from
            // GetResponsibleQuery(0).
            this.ResponsibleAutoCompleteBox.SelectedItem = this.domainContext.ActiveProjectManagers.FirstOrDefault(a => a.EmpId == WebContext.Current.User.UserID);
        }

        private void ValidateValue()
        {
            // Starts as valid, and each Validate call whose condition is true sets the flag to
            // false, so any single failing check blocks OK.
            isFormValid = true;
            ValidationHelper.Validate(this.txtName, this.txtName.Text.Trim() == string.Empty, "Please enter New bizz name", ref isFormValid);
            // Value and month allocation are optional; they are checked only when text has been
            // entered.
            if (!string.IsNullOrEmpty(this.txtValue.Text))
            {
                decimal value = 0;
                ValidationHelper.Validate(this.txtValue,
                   !decimal.TryParse(this.txtValue.Text.Trim(), out value),
                   "Input is not in a correct format.", ref isFormValid);
            }

            if (!string.IsNullOrEmpty(this.txtMonthAllocation.Text))
            {
                int value = 0;
                ValidationHelper.Validate(this.txtMonthAllocation,
                   !int.TryParse(this.txtMonthAllocation.Text.Trim(), out value),
                   "Input is not in a correct format.", ref isFormValid);
                // The range check runs only while every earlier check has passed, so it never
                // parses text that failed TryParse; e.g. "0" and "61" fail, "12" passes.
                if (isFormValid)
                {
                    ValidationHelper.Validate(this.txtMonthAllocation, int.Parse(this.txtMonthAllocation.Text) < 1 || int.Parse(this.txtMonthAllocation.Text) > 60,
                    "Allocation month must is in the range from 1 to 60.'", ref isFormValid);
                }
            }
            if (Propability != null)
            {
                // Propability is kept as a fraction, so 0.75 passes as 75% and 1.2 fails.
                ValidationHelper.Validate(this.tbPropability, Propability.Value > 1 || Propability.Value < 0,
                    "Value must be within 0-100%", ref isFormValid);
            }


        }

        private void GetValueFormControl()
        {
            // Each selection becomes its id, or null when nothing is selected or the item is not
            // of the expected type.
            var c = this.CompanyAutoCompleteBox.SelectedItem as Company;
            if (c != null)
                this.CompId = c.CompID;
            else
                this.CompId = null;

            var responsible = this.ResponsibleAutoCompleteBox.SelectedItem as ActiveProjectManager;
            if (responsible != null)
                this.Responsible = responsible.EmpId;
            else
                this.Responsible = null;

            var group = this.GroupAutoCompleteBox.SelectedItem as SysRessGrp;
            if (group != null)
                this.GroupId = group.GrpID;
            else
                this.GroupId = null;

            var rating = this.RatingAutoCompleteBox.SelectedItem as PipeLineRating;
            if (rating != null)
                this.Rating = rating.RatingId;
            else
                this.Rating = null;

            var status = this.StatusAutoCompleteBox.SelectedItem as PipeLineStatus;
            if (status != null)
                this.Status = status.StatusId;
            else
                this.Status = null;


            var currency = this.CurrencyAutoCompleteBox.SelectedItem as CurrencyIso;
            if (currency != null)
                this.Currency = currency.CurrencyID;
            else
                this.Currency = null;

            decimal value = 0;
            // Parsed with the current culture; text that does not parse becomes null rather than
            // 0.
            if (decimal.TryParse(txtValue.Text, out value))
                this.ValueAmount = value;
            else
                this.ValueAmount = null;

            int month = 0;


            // Empty text and unparsable text both give a null MonthAllocation.
            if (!string.IsNullOrEmpty(txtMonthAllocation.Text))
                if (int.TryParse(txtMonthAllocation.Text, out month))
                    this.MonthAllocation = month;
                else
                    this.MonthAllocation = null;
            else
                this.MonthAllocation = null;
        }

        private void CountryAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the country code is updated here; CountryId and its saved setting stay
            // unchanged.
            var country = this.CountryAutoCompleteBox.SelectedItem as CountryList;
            if (country != null)
            {
                this.countryCd = country.CountryCd;
            }
        }

        private void CompanyAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var company = this.CompanyAutoCompleteBox.SelectedItem as Company;
            if (company != null)
            {
                // The old company's currencies are cleared before the reload, so the currency list
                // never mixes two companies.
                this.domainContext.CurrencyIsos.Clear();
                // The responsible and currency loads run at the same time, and each completion
                // handler reassigns only its own box's ItemsSource.
                this.domainContext.Load(this.domainContext.GetResponsibleQuery(company.CompID)).Completed += this.OnGetResponsibleCompleted;
                this.domainContext.Load(this.domainContext.GetCurrencyQuery(company.CompID)).Completed += this.OnGetCurrencyCompleted;
            }
        }

        private void OnGetCurrencyCompleted(object sender, EventArgs e)
        {
            this.CurrencyAutoCompleteBox.ItemsSource = domainContext.CurrencyIsos;

        }

        private void OnGetResponsibleCompleted(object sender, EventArgs e)
        {
            this.ResponsibleAutoCompleteBox.ItemsSource = this.domainContext.ActiveProjectManagers;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            ValidateValue();
            if (isFormValid)
            {
                this.GetValueFormControl();
                // OK stays disabled while the server call runs, so the record cannot be submitted
                // twice; the completion handler turns it back on.
                this.OKButton.IsEnabled = false;
                this.domainContext.CreateNewBizz(this.txtName.Text, this.CountryCd, this.txtAddress.Text, this.PostCode, this.txtCity.Text,
                    this.CompId, this.Responsible, this.GroupId, this.Rating, this.Status, this.Propability, this.Currency, this.ValueAmount, this.MonthAllocation,
                    this.CloseDatePicker.SelectedDate, this.IgnoreDupCheckBox.IsChecked, this.txtWebAddress.Text, this.BusinessId, this.CreateNewPipeline,
                    this.txtTel.Text, this.txtMobile.Text)
                    .Completed += this.OnCreateNewBizzCompleted;
            }
        }

        private void OnCreateNewBizzCompleted(object sender, EventArgs e)
        {
            this.OKButton.IsEnabled = true;
            // CheckError returning true means the call failed; the dialog then stays open with OK
            // enabled again so the user can retry.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // The operation is cast to InvokeOperation<int?>, and its value, which may be
                // null, is handed to the caller through NewRes.
                NewRes = ((InvokeOperation<int?>)sender).Value;
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog without calling the server, so NewRes stays unset.
            this.DialogResult = false;
        }

        private void Value_LostFocus(object sender, RoutedEventArgs e)
        {
            // Checks the value box when focus leaves it, using the same isFormValid flag that
            // ValidateValue uses.
            if (!string.IsNullOrEmpty(this.txtValue.Text))
            {
                decimal value = 0;
                ValidationHelper.Validate(
                    this.txtValue, !decimal.TryParse(this.txtValue.Text.Trim(), out value), "Input is not in a correct format.", ref isFormValid);
                if (!isFormValid)
                {
                    var currentCulture = System.Globalization.CultureInfo.CurrentCulture;

                    this.txtValue.Text = value.ToString("#,#", currentCulture);
                }
            }
        }

        private void StatusAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Fills Propability from the chosen status's SetNewProbability and overwrites any
            // value already entered; a status with no value there clears it.
            var status = (sender as WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox).SelectedItem as PipeLineStatus;
            if (status != null)
            {
                this.Propability = status.SetNewProbability;
            }
        }
    }
}

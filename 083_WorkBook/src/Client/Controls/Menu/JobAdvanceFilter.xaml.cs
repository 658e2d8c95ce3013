/*
 * Drives an advanced job filter panel in which a JobFilterParameter is seeded from app settings,
 * bound as DataContext, and edited through company and responsible-employee combo boxes, a
 * job-name text box and two date pickers. LoadAdvanceFilterData starts two independent loads, and
 * each successful completion selects a combo-box entry and bumps a shared counter, so
 * LoadJobAdvanceFilterCompleted turns true only once both have finished, in either order. Any
 * property change on the filter object raises JobAdvanceFilterChanged. Both date pickers share one
 * validation path that writes dates into the filter only when the from date is not after the to
 * date.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using Infrastructure.View.MenuFactory;
using WorkBook.Server.Services.JobBook.JobList;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WorkBook.Client.Controls.Menu
{
    public partial class JobAdvanceFilter : BaseMenuUserControl
    {
        #region Public properties

        /// <summary>
        /// Holds the loaded Companies and Employees sets, and its loading and submitting state
        /// drives IsBusy.
        /// </summary>
        private JobFilterDomainContext domainContext = new JobFilterDomainContext();

        public event EventHandler JobAdvanceFilterChanged;

        /// <summary>
        /// The change handler is attached only to the instance created in the constructor, so a
        /// filter assigned here later is not observed.
        /// </summary>
        public JobFilterParameter CurrentJobFilter { get; set; }
        
        #endregion Public properties

        #region Construction

        public JobAdvanceFilter()
        {
            InitializeComponent();
            LoadJobAdvanceFilterCompleted = false;
            this.domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            this.CurrentJobFilter = new JobFilterParameter();
            this.DataContext = this.CurrentJobFilter;
            // Settings are applied before the PropertyChanged handler is attached below, so
            // seeding the filter does not raise JobAdvanceFilterChanged.
            this.SetFilterFromAppSettings();
            
            // Bound to the entity set before any load, so the items appear once
            // LoadAdvanceFilterData fills it.
            this.FilterJobCompany.ItemsSource = domainContext.Companies;
            this.CurrentJobFilter.PropertyChanged += OnCurrentJobFilterPropertyChanged;
        }

        #endregion
        
        #region Public interface

        public bool LoadJobAdvanceFilterCompleted { get; set; }

        /// <summary>
        /// Both queries run at the same time, and because their completion order is not fixed,
        /// SetDataContext counts completions rather than relying on sequence.
        /// </summary>
        public void LoadAdvanceFilterData()
        {
            domainContext.Load(domainContext.GetCompaniesQuery())
                .Completed += OnGetCompaniesCompleted;
            domainContext.Load(domainContext.GetEmployeesQuery())
                .Completed += OnGetEmployeesCompleted;
        }

        #endregion Public interface

        #region Private methods

        #region Data loading

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every context property change, so the control stays busy while any
            // load or submit is in flight.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Executes when the Employees are loaded.  Selects the responsible Employee of the current filter.
        /// </summary>
        private void OnGetEmployeesCompleted(object sender, EventArgs e)
        {
            // On a failed load nothing is bound or selected and the counter is not bumped, so
            // LoadJobAdvanceFilterCompleted stays false.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                domainContext.Employees.ToList().Insert(0, new JobProjectFilter.Employee() { Name = "<Any>", UID = -1 });
                FilterJobResponsible.ItemsSource = domainContext.Employees.OrderBy(c => c.Name);
                this.SetDataContext();
                // A positive id from settings selects the matching employee, or nothing if none
                // matches, while zero or less selects the first entity in the unsorted set.
                if (CurrentJobFilter.JobResponsible > 0)
                {
                    this.FilterJobResponsible.SelectedItem = this.domainContext.Employees.Where(em => em.UID == CurrentJobFilter.JobResponsible).FirstOrDefault();
                }
                else
                {
                    this.FilterJobResponsible.SelectedItem = domainContext.Employees.First();
                }
            }
        }
        /// <summary>
        /// Called after the Companies have loaded
        /// </summary>
        private void OnGetCompaniesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.SetDataContext();
                this.domainContext.Companies.ToList().Insert(0, new JobProjectFilter.Company() { CompID = -1, Name = "<Any>" });
                // CompanyId is nullable, and null is treated as 0, which selects the first
                // company.
                if (CurrentJobFilter.CompanyId.GetValueOrDefault() > 0)
                {
                    this.FilterJobCompany.SelectedItem = this.domainContext.Companies.Where(c => c.CompID == CurrentJobFilter.CompanyId).FirstOrDefault();
                }
                else
                {
                    this.FilterJobCompany.SelectedItem = this.domainContext.Companies.First();
                }
            }
        }
        #endregion Data loading
        
        /// <summary>
        /// While the calendar dropdown is open, validation is left to OnCalendarClosed so a
        /// half-finished pick is not checked.
        /// </summary>
        private void FilterDateLostFocus(object sender, RoutedEventArgs e)
        {
            CustomDatePicker datePicker = sender as CustomDatePicker;

            if (datePicker.SelectedDate != null)
            {
                Helper.ValidationHelper.ClearValidation(sender as CustomDatePicker);
            }
            if (!datePicker.IsDropDownOpen)
            {
                ValidateAndUpdateDateFilter(datePicker);
            }        
        }

        private void JobNameChanged(object sender, RoutedEventArgs e)
        {
           
        }

        private void OnCalendarClosed(object sender, RoutedEventArgs e)
        {
            CustomDatePicker datePicker = sender as CustomDatePicker;
            Helper.ValidationHelper.ClearValidation(datePicker);
            this.ValidateAndUpdateDateFilter(datePicker);
        }

        /// <summary>
        /// Clear Job Name Contains textboxes.
        /// They are mainly to support for touch devices.
        /// </summary>
        private void OnClearJobNameContainsClicked(object sender, RoutedEventArgs e)
        {
            if (this.CurrentJobFilter != null)
            {
                if (!string.IsNullOrEmpty(this.CurrentJobFilter.JobName))
                {
                    this.CurrentJobFilter.JobName = string.Empty;
                    
                }
            }
        }

        /// <summary>
        /// Support textboxes for touch ascreens
        /// When enter a value in the text box and press "Enter", the keyboard scree (windows _ touch _ dev _ enviroment) will be hidden
        /// Otherwise, the screen still stay and continue update the filtering text block to data.
        /// </summary>
        private void OnJobNameContainTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter pushes the typed text into the bound JobName at once instead of waiting
                // for the binding's usual update trigger.
                this.txtJobNameContains.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            }
        }

        
        private void OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            CustomDatePicker datePicker = sender as CustomDatePicker;
            // Changes made while the dropdown is open are skipped here, and OnCalendarClosed
            // validates them instead.
            if (datePicker != null && !datePicker.IsDropDownOpen)
            {
                Helper.ValidationHelper.ClearValidation(datePicker);
                this.ValidateAndUpdateDateFilter(datePicker);
            }
        }

        private void SelectedCompanyChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.FilterJobCompany != null)
            {
                if (this.FilterJobCompany.SelectedItem != null)
                {
                    // Copies the selected company's id into the filter, while a null selection
                    // leaves the previous id in place.
                    this.CurrentJobFilter.CompanyId = (this.FilterJobCompany.SelectedItem as JobProjectFilter.Company).CompID;
                }
            }
        }

        private void SelectedJobResponsibleChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.FilterJobResponsible != null)
            {
                if (this.FilterJobResponsible.SelectedItem != null)
                {
                    this.CurrentJobFilter.JobResponsible = (this.FilterJobResponsible.SelectedItem as JobProjectFilter.Employee).UID;
                }
            }
        }

        /// <summary>
        /// Counts successful completions of the two loads, and isFormValid is passed by ref into
        /// ValidationHelper.
        /// </summary>
        private int loadTime;
        private bool isFormValid;

        private void SetDataContext()
        {
            loadTime++;
            // Companies finishing give 1 and employees give 2, which sets the flag. Further calls
            // go past 2 and never reset it.
            if (loadTime == 2)
            {
                this.LoadJobAdvanceFilterCompleted = true;
            }
    }

        /// <summary>
        /// Intialize value for JobFilter from AppSettings config
        /// </summary>
        private void SetFilterFromAppSettings()
        {
            if (this.CurrentJobFilter != null)
            {
                this.CurrentJobFilter.CompanyId = SettingHelper.GetAppSetting<int>("FilterJobCompany");
                var fromDate = SettingHelper.GetAppSetting<DateTime>("FilterFromDate");
                // A value at DateTime.MinValue, which is default(DateTime), or at MaxValue becomes
                // null, meaning no bound on that side.
                this.CurrentJobFilter.StartDate = fromDate <= DateTime.MinValue || fromDate >= DateTime.MaxValue ? (DateTime?)null : fromDate;

                var toDate = SettingHelper.GetAppSetting<DateTime>("FilterToDate");
                this.CurrentJobFilter.EndDate = toDate <= DateTime.MinValue || toDate >= DateTime.MaxValue ? (DateTime?) null : toDate;
                this.CurrentJobFilter.JobResponsible = SettingHelper.GetAppSetting<int>("FilterJobResponsible");
                this.CurrentJobFilter.JobName = SettingHelper.GetAppSetting<string>("FilterJobNameContain");
                
            }
        }

        private void OnCurrentJobFilterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property [IncludeFilterJobAdvance] must be in sync from and to checkbox. So it should be reported back to main form immediately...
            if (this.JobAdvanceFilterChanged != null)
            {
                // Raised for every filter property, with null event args, so listeners must
                // re-read CurrentJobFilter themselves.
                JobAdvanceFilterChanged(this, null);
            }
        }

        private void ValidateAndUpdateDateFilter(CustomDatePicker datePicker)
        {
            string errMsg;
            // If either picker is empty, nothing is validated and the filter dates stay as they
            // were.
            if (this.FilterFromDate.SelectedDate != null
                && this.FilterToDate.SelectedDate != null)
            {
                // For example, a from date of day 10 and a to date of day 1 marks an error, and
                // the filter keeps its old dates.
                if (this.FilterFromDate.SelectedDate > this.FilterToDate.SelectedDate)
                {
                    errMsg = "Invalid date interval";
                    // Only the picker that triggered validation is marked, not both.
                    ValidationHelper.Validate(datePicker, true, errMsg, ref this.isFormValid);
                }
                else
                {
                    ValidationHelper.ClearValidation(datePicker);
                    // GetValueOrDefault cannot yield the default here because both dates were
                    // checked as non-null.
                    this.CurrentJobFilter.StartDate = this.FilterFromDate.SelectedDate.GetValueOrDefault();
                    this.CurrentJobFilter.EndDate = this.FilterToDate.SelectedDate.GetValueOrDefault();
                    //Still need resetting manhour to avoid multiple events fired ModelDataChanged in TabItemForecast
                    this.DataContext = CurrentJobFilter;
                }
            }
        }

        /// <summary>
        /// Raised when a picker cannot parse its typed text, and the error message is chosen by the
        /// control's XAML name. Any other name gets an empty message.
        /// </summary>
        private void OnValidateDateHasError(object sender, DatePickerDateValidationErrorEventArgs e)
        {
            this.isFormValid = true;
            CustomDatePicker datePicker = sender as CustomDatePicker;
            string errMsg = string.Empty;
            if (datePicker != null)
            {
                if (datePicker.SelectedDate == null )
                {
                    switch (datePicker.Name)
                    {
                        case "FilterFromDate":
                            errMsg = "Invalid FromDate";
                            break;
                        case "FilterToDate":
                            errMsg = "Invalid ToDate";
                            break;
                    }
                }
            }
            ValidationHelper.Validate(datePicker, true, errMsg, ref this.isFormValid);
        }
        #endregion Private methods
    }
}

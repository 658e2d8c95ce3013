/*
 * Dialog for creating a new accounting year for a company, or for showing an existing one with its
 * number and start date locked. The constructor receives a company id, an optional year index and
 * a start date. When the index is null, RegistrationData fills the index and start date with
 * defaults. Once a start date is known, the year's label and end date are derived from it. OK only
 * checks that four fields are non-empty and lists any blank ones in one message. The date-picker
 * handlers raise or clear ValidationHelper errors depending on whether a date is selected.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class CreateAccountingYear : WBChildWindow
    {
        /// <summary>
        /// Reset to true before each ValidationHelper.Validate call and passed by ref; nothing else
        /// in this class reads it.
        /// </summary>
        private bool isFormValid;

        private int compId;
        public int CompId
        {
            get { return compId; }
            set 
            {
                compId = value;
                this.NotifyPropertyChanged("CompId");
            }
        }

        private int? finYearIdx;
        public int? FinYearIdx
        {
            get { return finYearIdx; }
            // Null assignments are ignored, so the index cannot be cleared through the property;
            // FinYearNo and StartDate follow the same rule.
            set
            {
                if (value != null)
                {
                    finYearIdx = value;
                    this.NotifyPropertyChanged("FinYearIdx");
                }
            }
        }

        private string finYearNo;
        public string FinYearNo
        {
            get { return finYearNo; }
            set
            {
                if (value != null)
                {
                    finYearNo = value;
                    this.NotifyPropertyChanged("FinYearNo");
                }
            }
        }

        private Nullable<DateTime> startDate;
        public Nullable<DateTime> StartDate
        {
            get { return startDate; }
            set
            {
                if (value != null)
                {
                    startDate = value;
                    this.NotifyPropertyChanged("StartDate");
                }
            }
        }

        private DateTime endDate;
        public DateTime EndDate
        {
            get { return endDate; }
            set 
            { 
                endDate = value;
                this.NotifyPropertyChanged("EndDate");
            }
        }

        public CreateAccountingYear(int compId, int? finYearIdx, DateTime? startDate)
        {
            InitializeComponent();

            this.compId = compId;
            this.finYearIdx = finYearIdx;
            // Set through the property, so a null start date is ignored and the field stays null
            // for RegistrationData to fill.
            this.StartDate = startDate;
            // Must run before the derivation below, because for a new year it supplies the
            // startDate that the HasValue check then uses.
            RegistrationData();

            if (StartDate.HasValue)
            {
                // A start on 1 January gives a single year, "Y"; any other start spans two, e.g. 1
                // July of year Y gives "Y / Y+1". Fields are written directly, so no change
                // notification is raised.
                finYearNo = this.startDate.Value.Day == 1 && this.startDate.Value.Month == 1 ?
                    this.startDate.Value.Year.ToString() :
                    this.startDate.Value.Year + " / " + (this.startDate.Value.Year + 1);
                // The end is the day before the same date a year later, e.g. 1 July of Y gives 30
                // June of Y+1, and 1 January gives 31 December of the same year.
                endDate = this.startDate.Value.AddYears(1).AddDays(-1);
            }                
        }

        /// <summary>
        /// For an existing year, the number and start date are locked. For a new year, the index
        /// becomes the current year and the start date becomes 1 January of that year.
        /// </summary>
        private void RegistrationData()
        {
            if (finYearIdx != null)
            {
                AccountingYearNumberTextBox.IsReadOnly = true;
                StartDateCustomeDatePicker.IsEnabled = false;
            }
            else
            {
                DateTime date = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                finYearIdx = date.Year;
                // AddDays(1 - DayOfYear) steps back to the first day of the year, e.g. day 45
                // minus 44 days gives 1 January.
                startDate = date.AddDays(1 - date.DayOfYear);
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string emptyFields = string.Empty;
            // Each blank field appends its label plus two spaces; the double space is the
            // separator later turned into ", ".
            emptyFields = string.IsNullOrEmpty(AccountingYearNumberTextBox.Text) == true ? emptyFields + "Accounting year number  " : emptyFields;
            emptyFields = string.IsNullOrEmpty(AccountingYearNameTextBox.Text) == true ? emptyFields + "Accounting year name  " : emptyFields;
            emptyFields = string.IsNullOrEmpty(StartDateCustomeDatePicker.Text) == true ? emptyFields + "Start date  " : emptyFields;
            emptyFields = string.IsNullOrEmpty(EndDateCustomeDatePicker.Text) == true ? emptyFields + "End date" : emptyFields;

            if (!string.IsNullOrEmpty(emptyFields))
            {  
                // E.g. a blank name and end date give "Accounting year name  End date", which
                // becomes "Accounting year name, End date" and replaces the ¤T1¤ token in the
                // message.
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper
                                               .GetMessage(61965)
                                               .Replace("¤T1¤", emptyFields
                                               .Trim()
                                               .Replace("  ", ", ")));
                return;
            }

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// The message is filled only when the picker has no selected date and its Name is
        /// "StartDate" or "EndDate"; any other name gets an empty message.
        /// </summary>
        private void OnValidateDateHasError(object sender, System.Windows.Controls.DatePickerDateValidationErrorEventArgs e)
        {
            isFormValid = true;
            CustomDatePicker datepicker = sender as CustomDatePicker;
            string message = string.Empty;

            if (datepicker != null &&
                datepicker.SelectedDate == null)
            {
                switch (datepicker.Name)
                {
                    case "StartDate":
                        message = "Invalid StartDate";
                        break;

                    case "EndDate":
                        message = "Invalid EndDate";
                        break;
                }
            }

            ValidationHelper.Validate(datepicker, true, message, ref isFormValid);
        }

        private void OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            ClearValidation(sender);
        }

        /// <summary>
        /// Clears the error whether or not a date is selected, unlike ClearValidation below.
        /// </summary>
        private void OnCalendarClosed(object sender, RoutedEventArgs e)
        {
            CustomDatePicker datepicker = sender as CustomDatePicker;
            ValidationHelper.ClearValidation(datepicker);
        }

        private void DatePickerLostFocus(object sender, RoutedEventArgs e)
        {
            ClearValidation(sender);
        }

        /// <summary>
        /// Clears only when a date is selected, so an error stays visible while the picker is
        /// empty.
        /// </summary>
        private void ClearValidation(object sender)
        {
            CustomDatePicker datepicker = sender as CustomDatePicker;
            if (datepicker.SelectedDate != null)
            {
                ValidationHelper.ClearValidation(sender as CustomDatePicker);
            }
        }
    }
}

/*
 * Lets the current employee record a subsistence allowance entry against a job. The constructor
 * batch-loads the employee's jobs and all allowance types. Choosing a job narrows the allowance
 * list to that job's company, and the chosen allowance's CalculatorUnit decides whether time
 * pickers are shown (1) or hidden (2). Date and time changes ask the server for a day count, which
 * is written to RateText. OK validates the form, builds the from/to values and submits them, and
 * DialogResult becomes true only after the server call succeeds.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Projectmanagement.Server.Services.Projectmanagement; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.Messengerservice.Server.Services.Messengerservice; (namespace held by no part)

namespace WorkBook.Client
{
    public partial class SubsistenceAllowanceCreateNew : WBChildWindow
    {
        private string _rateText;

        /// <summary>
        /// Filled by calculateUnit with the server's day count formatted to one decimal; the setter
        /// raises change notification for "RateText".
        /// </summary>
        public string RateText
        {
            get
            {
                return this._rateText;
            }
            set
            {
                this._rateText = value;
                this.NotifyPropertyChanged("RateText");
            }
        }

        /// <summary>
        /// Validation outcome used by CheckValidation, where true means the form is incomplete.
        /// </summary>
        private bool result = false;

        private SubsistenceAllowanceDomainContext domainContext = new SubsistenceAllowanceDomainContext();

        private BatchLoader loader = null;

        /// <summary>
        /// CalculatorUnit of the selected allowance, cached for calculateUnit; it stays null until
        /// an allowance with a unit is picked.
        /// </summary>
        private int? calculatorUnit = null;

        /// <summary>
        /// The setter latches: once the field is true, further assignments are ignored until the
        /// field itself is reset, so a later Result = false cannot clear an earlier failure.
        /// </summary>
        public bool Result
        {
            get
            {
                return this.result;
            }
            set
            {
                if (this.result != true)
                    this.result = value;
            }
        }

        public SubsistenceAllowanceCreateNew()
        {
            InitializeComponent();

            // Both queries run as one batch, and OnBatchLoaderDone runs once the batch has
            // completed.
            loader = new BatchLoader(domainContext);
            loader.Add(domainContext.GetJobListForSubsistenceAllowanceEntryQuery(MainPage.Instance.CurrentEmployee.RessID));
            loader.Add(domainContext.GetSubsistenceAllowanceQuery());
            loader.Execute(this.OnBatchLoaderDone);
            Rate.KeyDown += Rate_KeyDown;
        }

        private void Rate_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Only the jobs are bound here; allowances are bound per job in
            // wbACBJobs_SelectionChanged from the entities this batch loaded into the same
            // context.
            wbACBJobs.ItemsSource = domainContext.JobListForSubsistenceAllowanceEntries;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The button stays disabled while the entry is submitted; each early return and the
            // failure callback turn it back on.
            this.OKButton.IsEnabled = false;
            DateTime? from = datePickerFrom.SelectedDate;
            DateTime? to = datePickerTo.SelectedDate;
            SubsistenceAllowance calUnit = (SubsistenceAllowance)wbACBSubs.SelectedItem;
            JobListForSubsistenceAllowanceEntry jobsSelected = (JobListForSubsistenceAllowanceEntry)wbACBJobs.SelectedItem;

            // CheckValidation returns true when something is missing, not when the form is valid.
            if (CheckValidation(from, to, timePickerFrom, timePickerTo, calUnit, jobsSelected, tbxComment.Text, Rate.Text))
            {
                this.OKButton.IsEnabled = true;
                WorkBookMessageInputBox.Show("Not all fields are filled");
                return;
            }

            decimal input;
            // Parsed with the current culture, so the accepted decimal separator follows the
            // user's locale.
            if (!decimal.TryParse(Rate.Text, out input))
            {
                WorkBookMessageInputBox.Show("Rate field only supports numbers");
                this.OKButton.IsEnabled = true;
                return;
            }

            // Unit 1 merges each date with its picker's time of day, so a chosen day with a from
            // time of 08:30 becomes that day at 08:30:00; every other unit keeps the date alone at
            // midnight.
            if (calUnit.CalculatorUnit == 1)
            {
                // Reading Value.Value is only reached after CheckValidation has required both
                // times when the unit is 1.
                from = new DateTime(from.Value.Year, from.Value.Month, from.Value.Day, timePickerFrom.Value.Value.Hour, timePickerFrom.Value.Value.Minute, timePickerFrom.Value.Value.Second);
                to = new DateTime(to.Value.Year, to.Value.Month, to.Value.Day, timePickerTo.Value.Value.Hour, timePickerTo.Value.Value.Minute, timePickerTo.Value.Value.Second);
            }
            else
            {
                from = new DateTime(from.Value.Year, from.Value.Month, from.Value.Day);
                to = new DateTime(to.Value.Year, to.Value.Month, to.Value.Day);
            }

            // The rate is parsed again here; the TryParse above has already guaranteed this
            // succeeds.
            domainContext.JobSubsistenceAllowanceAdd(MainPage.Instance.CurrentEmployee.RessID,
                                                    MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID,
                                                    ((JobListForSubsistenceAllowanceEntry)wbACBJobs.SelectedItem).JobId,
                                                    ((SubsistenceAllowance)wbACBSubs.SelectedItem).SubsistenceId,
                                                    from,
                                                    to,
                                                    decimal.Parse(Rate.Text),
                                                    tbxComment.Text).Completed += (s, e2) =>
                                                    {
                                                        // The entry counts as saved only when CheckError
                                                        // reports no error for the completed operation.
                                                        if (!RIAHelper.CheckError(s as OperationBase))
                                                        {
                                                            // DialogResult is set to true only here, after the
                                                            // server has accepted the entry.
                                                            this.DialogResult = true;
                                                        }
                                                        else
                                                        {
                                                            this.OKButton.IsEnabled = true;
                                                            return;
                                                        }
                                                    };
        }

        private bool CheckValidation(DateTime? from, DateTime? to, TimePicker timePickerFrom, TimePicker timePickerTo, SubsistenceAllowance calculatorUnit, JobListForSubsistenceAllowanceEntry jobsSelected, string p_2, string rate)
        {
            // The field is written directly, bypassing the latching setter, so each validation run
            // starts from false.
            this.result = false;
            if (calculatorUnit == null)
            {
                Result = true;
            }
            else
            {
                // Times are required only for unit 1; for other units the time pickers are
                // ignored.
                if (calculatorUnit.CalculatorUnit == 1)
                {
                    Result = timePickerTo.Value.HasValue == false || timePickerFrom.Value.HasValue == false;
                }
            }

            // The dates are read from the form's pickers, not from the from/to parameters.
            if(string.IsNullOrEmpty(rate) || string.IsNullOrEmpty(p_2) || !datePickerFrom.SelectedDate.HasValue || !datePickerTo.SelectedDate.HasValue || jobsSelected == null)
            {
                Result = true;
            }
            else
            {
                // Trace: with no allowance selected, Result becomes true above, and if every field
                // here is filled this assignment is ignored by the latch, so the method still
                // returns true.
                Result = false;
            }
            return Result;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void wbACBJobs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JobListForSubsistenceAllowanceEntry selectedJob = (JobListForSubsistenceAllowanceEntry)wbACBJobs.SelectedItem;
            if (selectedJob != null)
            {
                // Only active allowances whose CompId matches the job's are offered. If the
                // selection is cleared, the previous list is left in place.
                wbACBSubs.ItemsSource = domainContext.SubsistenceAllowances.Where(x => x.CompId == selectedJob.CompId && x.Active == true);
            }
        }

        private void wbACBSubs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection keeps the cached unit and the current picker visibility.
            if ((SubsistenceAllowance)(wbACBSubs.SelectedItem) == null)
                return;
            calculatorUnit = ((SubsistenceAllowance)wbACBSubs.SelectedItem).CalculatorUnit;
            // An allowance with no unit leaves the pickers and help text as they were.
            if (calculatorUnit.HasValue)
            {
                if (calculatorUnit.Value == 1 && calculatorUnit.HasValue)
                {
                        timePickerFrom.Visibility = Visibility.Visible;
                        timePickerTo.Visibility = Visibility.Visible;
                }
                else if (calculatorUnit.Value == 2 && calculatorUnit.HasValue)
                {
                        timePickerFrom.Visibility = Visibility.Collapsed;
                        timePickerTo.Visibility = Visibility.Collapsed;
                }
                // The help text of the chosen allowance is shown whenever it has a unit.
                tblHelpText.Visibility = Visibility.Visible;
                tblHelpText.Text = ((SubsistenceAllowance)wbACBSubs.SelectedItem).HelpText;
            }

        }

        /// <summary>
        /// Only date and time changes trigger a recalculation; picking a different allowance alone
        /// does not.
        /// </summary>
        private void datePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            calculateUnit();
        }

        private void timePicker_ValueChanged(object sender, RoutedPropertyChangedEventArgs<DateTime?> e)
        {
            calculateUnit();
        }

        /// <summary>
        /// Unit 2 needs both dates and sends null times, while unit 1 also needs both times; for
        /// any other unit, or with inputs missing, no request is made and RateText keeps its old
        /// value.
        /// </summary>
        private void calculateUnit()
        {
            if (calculatorUnit == 2)
            {
                if (datePickerFrom.SelectedDate != null && datePickerTo.SelectedDate != null)
                {
                    var invoke = domainContext.DateGetSubsistenceAllowanceDays(datePickerFrom.SelectedDate.Value, datePickerTo.SelectedDate.Value, null, null, 2);
                    // "N1" gives one decimal, so a result of 3 shows as "3.0" and 2.5 as "2.5".
                    // Errors or an empty result leave RateText unchanged.
                    invoke.Completed += (s, e2) => { if (!RIAHelper.CheckError(s as OperationBase) && invoke.Value.HasValue) RateText = invoke.Value.Value.ToString("N1"); };

                    return;
                }
            }
            if (calculatorUnit == 1)
            {
                if (datePickerFrom.SelectedDate != null && datePickerTo.SelectedDate != null)
                {
                    if (timePickerFrom.Value != null && timePickerTo.Value != null)
                    {
                        var invoke = domainContext.DateGetSubsistenceAllowanceDays(datePickerFrom.SelectedDate.Value, datePickerTo.SelectedDate.Value, timePickerFrom.Value, timePickerTo.Value, 1);
                        invoke.Completed += (s, e2) => { if (!RIAHelper.CheckError(s as OperationBase) && invoke.Value.HasValue) RateText = invoke.Value.Value.ToString("N1"); };
                    }
                    // This return is reached when both dates are set, whether or not the times
                    // were, so nothing further runs after the unit 1 branch.
                    return;
                }
            }
        }
    }
}

/*
 * Dialog that sends a time-entry price update for one job. The constructor loads the employee and
 * activity lists into the pickers and sets both dates to today at midnight. OK disables the window
 * and reads the dates, check boxes, optional transaction date and optional employee and activity
 * into fields. It then passes them to a single UpdatePriceEntry call. When that call succeeds, the
 * completion handler shows a message and closes the dialog with a true result; on error the window
 * is re-enabled and stays open.
 */
using System;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class TimeEntryPriceUpdateDlg : WBChildWindow
    {
        private TimeEntryPriceUpdateDomainContext domainContext = new TimeEntryPriceUpdateDomainContext();

        private int jobId;
        private DateTime date;
        private DateTime toDate;
        private DateTime? transactionDate;
        private bool updateCost;
        private bool updateSale;
        private bool updateNonApprReg;
        private bool updateApprReg;
        private bool updateJournReg;
        private int? empId;
        private int? activityId;

        public TimeEntryPriceUpdateDlg(int job)
        {
            jobId = job;
            InitializeComponent();
            empWBA.ItemsSource = domainContext.TimeEntryEmployees;
            activityWBA.ItemsSource = domainContext.TimeEntryActivities;
            domainContext.Load(domainContext.GetEmployeesQuery());
            domainContext.Load(domainContext.GetActivitiesQuery());
            DateTime now = DateTime.Now;
            // The time part is zeroed so the range starts at midnight.
            dtpDate.SelectedDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
            now = DateTime.Now;
            toDateCDP.SelectedDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the window stops a second submit until the completion handler enables it
            // again.
            IsEnabled = false;
            GetParameterValuesAndCallSP();
        }

        private void GetParameterValuesAndCallSP()
        {
            // With no date picked, the field keeps its earlier value, which is DateTime.MinValue
            // on the first submit.
            if (dtpDate.SelectedDate.HasValue)
            {
                date = dtpDate.SelectedDate.Value;
            }
            if (toDateCDP.SelectedDate.HasValue)
            {
                toDate = toDateCDP.SelectedDate.Value;
            }

            // Each check box must hold true or false, because reading Value on a null IsChecked
            // throws InvalidOperationException.
            updateCost = ckbUpdateCostPrice.IsChecked.Value;
            updateSale = ckbUpdateSalesPrice.IsChecked.Value;
            updateNonApprReg = ckbUpdateUnapproved.IsChecked.Value;
            updateApprReg = ckbUpdateApproved.IsChecked.Value;
            updateJournReg = ckbUpdateJournalized.IsChecked.Value;

            // When no transaction date is picked, null is sent in its place.
            if (transactionDateForJournalized.SelectedDate.HasValue && transactionDateForJournalized.SelectedDate.Value.ToString().Length > 0)
            {
                transactionDate = transactionDateForJournalized.SelectedDate.Value;
            }
            else
            {
                transactionDate = null;
            }

            TimeEntryEmployee selectedEmployee = empWBA.SelectedItem as TimeEntryEmployee;
            // When nothing is selected, null is passed for this filter; the same holds for the
            // activity below.
            empId = selectedEmployee != null ? (int?)selectedEmployee.EmpId : null;

            TimeEntryActivity selectedActivity = activityWBA.SelectedItem as TimeEntryActivity;
            activityId = selectedActivity != null ? (int?)selectedActivity.AID : null;

            // The current user's ID goes first, and the two nulls and six false values are fixed
            // arguments that this dialog never varies.
            domainContext.UpdatePriceEntry(MainPage.Instance.CurrentAccount.UserID, null, null, jobId, date, toDate,
                updateCost, updateSale, updateNonApprReg, updateApprReg,
                false, false, false, false, false, false,
                updateJournReg, transactionDate, activityId, empId).Completed += OnTimeEntryPriceUpdateCompleted;
        }

        private void OnTimeEntryPriceUpdateCompleted(object sender, EventArgs e)
        {
            IsEnabled = true;
            IsBusy = false;
            // The confirmation message is shown and the dialog closed only when CheckError reports
            // no error on the completed operation.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(61867), MessageBoxButtons.OK, MessageBoxType.Information);
                messageBox.Show();
                // Setting DialogResult to true closes the child window and tells the caller the
                // update succeeded.
                DialogResult = true;
            }
        }
    }
}

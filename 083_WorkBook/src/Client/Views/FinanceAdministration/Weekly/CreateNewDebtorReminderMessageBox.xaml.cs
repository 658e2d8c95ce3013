/*
 * Dialog code for creating a debtor reminder. It loads the company's debtor accounts, general
 * ledger groups and reporting groups into three auto-complete boxes, and narrows the two group
 * lists when a debtor is picked. It also checks the formats of the numeric filter fields. The OK
 * button requires at least one criterion to be set, then reruns every field check and closes with
 * a true result only when they all pass. Each text box also checks itself when it loses focus, and
 * all checks share the isFormValid flag.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Weekly;
using WorkBook.UI.Controls.CustomControls;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class CreateNewDebtorReminderMessageBox
    {
        /// <summary>
        /// Company whose data fills the lookup lists; read once from the main page when the dialog
        /// is built.
        /// </summary>
        private int companyId;
        /// <summary>
        /// Domain context that owns the entity sets bound to the three auto-complete boxes; the
        /// debtor selection handler filters these sets rather than reloading them.
        /// </summary>
        DebtorReminderManagementDomainContext dc = new DebtorReminderManagementDomainContext();
        /// <summary>
        /// Shared by ValidateControl and the lost-focus handler through ref arguments; the OK
        /// button only reads it after ValidateControl has reset and recomputed it.
        /// </summary>
        private bool isFormValid = true;


		public CreateNewDebtorReminderMessageBox()
        {
            this.InitializeComponent();
            companyId = MainPage.Instance.CurrentCompany.CompID;
            OKButton.Click += OnOKButtonClick;
            CancelButton.Click += OnCancelButtonClick;

            // The boxes are bound to the entity sets before the loads start; the loads complete
            // asynchronously and the sets notify the boxes as entities arrive.
            DebtorCustomAutoCompleteBox.ItemsSource = dc.ArpAccountDatas;
            GeneralLedgerGroupCustomAutoCompleteBox.ItemsSource = dc.ArpAccGrps;
            ReportingGroupCustomAutoCompleteBox.ItemsSource = dc.ArpGrps;

            dc.Load(dc.GetArpAccountDataQuery(companyId));
            dc.Load(dc.GetArpAccGrpQuery(companyId));
            dc.Load(dc.GetArpGrpQuery(companyId));

            // Defaults the reminder date to now, so the criteria check passes unless the user
            // clears this date.
            ReminderDateDatePicker.SelectedDate = DateTime.Now;
        }

        private void WBChildWindow_Closed(object sender, EventArgs e)
        {
            
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            // At least one criterion must be present before any field format is checked.
            if (!CheckFilterValid()) 
            {
                WorkBookMessageInputBox.Show("Please add one or more criteria’s for this reminder", "WorkBook", WorkBook.Client.Controls.MessageBoxButtons.OK);
                return;
            }

            // Runs after the criteria check, so a form with no criteria gets the single message
            // box rather than field errors.
            ValidateControl();

            if (isFormValid)
            {
                // Setting DialogResult closes the child window; when a field fails, the window
                // stays open.
                DialogResult = true;
            }
        }

        private bool CheckFilterValid() 
        {
            bool flag = false;
            // Any one non-empty criterion is enough: a chosen date, any text in the four numeric
            // boxes, or a selection in any auto-complete box. Text is only tested for presence
            // here; its format is checked in ValidateControl.
            if (ReminderDateDatePicker.SelectedDate.HasValue || !string.IsNullOrEmpty(MinDaysFromLastOperationTextBox.Text) || 
                !string.IsNullOrEmpty(DueDaysFromTextBox.Text) || !string.IsNullOrEmpty(DueDaysToTextBox.Text) || 
                !string.IsNullOrEmpty(MinTotalDebtorDueAmountTextBox.Text) || 
                DebtorCustomAutoCompleteBox.SelectedItem != null || GeneralLedgerGroupCustomAutoCompleteBox.SelectedItem != null 
                || ReportingGroupCustomAutoCompleteBox.SelectedItem != null) {
                flag = true;
            }

            return flag;
        }

        private void ValidateControl()
        {
            // Reset first so that a field fixed since the last attempt no longer blocks OK; each
            // Validate call below receives the flag by reference.
            isFormValid = true;

            bool isError;
            int num1;

            // Empty text counts as valid because every criterion is optional; only non-empty text
            // that does not parse as an int is an error, so "12" passes and "1.5" fails.
            isError = (!string.IsNullOrEmpty(MinDaysFromLastOperationTextBox.Text) && MinDaysFromLastOperationTextBox.Text != string.Empty && !int.TryParse(MinDaysFromLastOperationTextBox.Text, out num1));
            ValidationHelper.Validate(MinDaysFromLastOperationTextBox, isError, "Minimum total days from last drive must be a integer", ref isFormValid);

            isError = (!string.IsNullOrEmpty(DueDaysFromTextBox.Text) && DueDaysFromTextBox.Text != string.Empty && !int.TryParse(DueDaysFromTextBox.Text, out num1));
            ValidationHelper.Validate(DueDaysFromTextBox, isError, "Min. no of days due must be a integer", ref isFormValid);


            isError = (!string.IsNullOrEmpty(DueDaysToTextBox.Text) && DueDaysToTextBox.Text != string.Empty && !int.TryParse(DueDaysToTextBox.Text, out num1));
            ValidationHelper.Validate(DueDaysToTextBox, isError, "Max. no of days due must be a integer", ref isFormValid); 

            decimal decValue;
            // decimal.TryParse uses the current culture, so the accepted decimal separator follows
            // it.
            isError = (!string.IsNullOrEmpty(MinTotalDebtorDueAmountTextBox.Text) && MinTotalDebtorDueAmountTextBox.Text != string.Empty && !decimal.TryParse(MinTotalDebtorDueAmountTextBox.Text, out decValue));
            ValidationHelper.Validate(MinTotalDebtorDueAmountTextBox, isError, "Min. due amount on debtor must be a decimal", ref isFormValid);

        }

        private void CustomAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var box = sender as CustomAutoCompleteBox;
            box.Focus();

            // Only the debtor box narrows the other lists; selections in the two group boxes match
            // no case.
            switch (box.Name)
            {
                case "DebtorCustomAutoCompleteBox": 
                    ArpAccountData accountData = box.SelectedItem as ArpAccountData;

                    // The old sources are cleared before a new one is set, and they stay cleared
                    // when the debtor selection is removed.
                    GeneralLedgerGroupCustomAutoCompleteBox.ClearValue(ItemsControl.ItemsSourceProperty);
                    ReportingGroupCustomAutoCompleteBox.ClearValue(ItemsControl.ItemsSourceProperty);

                    if (accountData != null)
                    {
                        // An account id of 0 restores the full group lists.
                        if (accountData.ArpAccId == 0)
                        {
                            GeneralLedgerGroupCustomAutoCompleteBox.ItemsSource = dc.ArpAccGrps;
                            ReportingGroupCustomAutoCompleteBox.ItemsSource = dc.ArpGrps;
                        }
                        else 
                        {
                            // Otherwise each list is narrowed to the group the account belongs to;
                            // for an account with ArpAccgrpId 7, only general ledger groups with
                            // id 7 remain.
                            GeneralLedgerGroupCustomAutoCompleteBox.ItemsSource = dc.ArpAccGrps.Where(x => x.ArpAccGrpId == accountData.ArpAccgrpId);
                            ReportingGroupCustomAutoCompleteBox.ItemsSource = dc.ArpGrps.Where(x => x.ArpGrpId == accountData.ArpGrpId);
                        }
                    }
                    break;

            }
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;

            bool isError;
            int intvalue;
            decimal decValue;

            // Repeats the matching check from ValidateControl for just the field that lost focus,
            // so errors show while the user is still typing; isFormValid is not reset here first.
            switch (textBox.Name)
            {
                case "MinDaysFromLastOperationTextBox":
                    isError = (!string.IsNullOrEmpty(MinDaysFromLastOperationTextBox.Text) && MinDaysFromLastOperationTextBox.Text != string.Empty && int.TryParse(MinDaysFromLastOperationTextBox.Text, out intvalue) == false);
                    ValidationHelper.Validate(MinDaysFromLastOperationTextBox, isError, "Minimum total days from last drive must be a integer", ref isFormValid); 
                    break;
                case "DueDaysFromTextBox":
                    isError = (!string.IsNullOrEmpty(DueDaysFromTextBox.Text) && DueDaysFromTextBox.Text != string.Empty && int.TryParse(DueDaysFromTextBox.Text, out intvalue) == false);
                    ValidationHelper.Validate(DueDaysFromTextBox, isError, "Min. no of days due must be a integer", ref isFormValid); 
                    break;
                case "DueDaysToTextBox":
                    isError = (!string.IsNullOrEmpty(DueDaysToTextBox.Text) && DueDaysToTextBox.Text != string.Empty && int.TryParse(DueDaysToTextBox.Text, out intvalue) == false);
                    ValidationHelper.Validate(DueDaysToTextBox, isError, "Max. no of days due must be a integer", ref isFormValid); 
                    break;
                case "MinTotalDebtorDueAmountTextBox":
                    isError = (!string.IsNullOrEmpty(MinTotalDebtorDueAmountTextBox.Text) && MinTotalDebtorDueAmountTextBox.Text != string.Empty && Decimal.TryParse(MinTotalDebtorDueAmountTextBox.Text, out decValue) == false);
                    ValidationHelper.Validate(MinTotalDebtorDueAmountTextBox, isError, "Min. due amount on debtor must be a decimal", ref isFormValid);
                    break;
            }
        }
    }
}

/*
 * Dialog that copies or reverses a selected journal, optionally with a new posting date and
 * voucher number, through the general ledger domain context. The constructor seeds the company,
 * journal and default date; the radio and date handlers then set fields that the OK handler reads.
 * A numeric server reply is taken as the new journal number, and the ledger list opens for it; any
 * other reply is shown as a warning.
 */
using System.Windows;
using System.Windows.Controls;

using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Views.FinanceAdministration
{
    /// <summary>
    /// Interaction logic for CopyReverseJournalInputBox.xaml
    /// </summary>
    public partial class CopyReverseJournalInputBox : Controls.CustomChildWindow.WBChildWindow
    {
        private int userId;
        private int compId;
        private int selectedJournalNo;
        /// <summary>
        /// Stays 0 until a radio button fires RadioButtonChecked. It is 1 when the copy button is
        /// checked and 2 for any other check.
        /// </summary>
        private int radioChoise;

        GeneralLedgerDomainContext domainContext = new GeneralLedgerDomainContext();
        System.DateTime date = new System.DateTime();
        /// <summary>
        /// Replaced only when the voucher text box holds text at OK time; otherwise its initial
        /// value is sent.
        /// </summary>
        string newVoucherNo = string.Empty;

        public CopyReverseJournalInputBox(int userId, int compId, int selectedJournalNo, System.DateTime date)
        {
            this.userId = userId;
            this.compId = compId;
            this.selectedJournalNo = selectedJournalNo;
            this.date = date;
            
            InitializeComponent();
        }

        private void RadioButtonChecked(object sender, RoutedEventArgs e)
        {
            if (this.CopyJournalRadioButton.IsChecked == true)
            {
                this.radioChoise = 1;
                return;
            }
            this.radioChoise = 2;
        }

        private void OnNewDateDatePickerSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            DatePicker d = sender as DatePicker;
            if (d != null)
            {
                if (d.SelectedDate != null)
                {
                    d.Text = d.SelectedDate.Value.ToShortDateString();
                    d.IsDropDownOpen = false;
                    date = d.SelectedDate.Value;
                }
            }
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            // With no radio choice made, OK does nothing and the dialog stays open.
            if (radioChoise != 0) 
            {
                try
                {
                    if (this.VoucherNumberTextBox.Text.Length > 0)
                    {
                        this.newVoucherNo = this.VoucherNumberTextBox.Text;
                    }
                    // The call is asynchronous, and its reply arrives in
                    // OnOKButtonClick_completed. The catch covers only exceptions thrown while the
                    // call is being started.
                    this.domainContext.CopyReverseJournal(this.compId, this.selectedJournalNo, newVoucherNo, this.radioChoise, this.date, 15253).Completed += this.OnOKButtonClick_completed;
                }
                catch { }
            }
        }

        private void OnOKButtonClick_completed(object sender, System.EventArgs e)
        {
            string result = (sender as System.ServiceModel.DomainServices.Client.InvokeOperation<string>).Value;
            try
            {
                // ToInt32 serves only as a test. A reply of "42" navigates to the ledger list for
                // journal 42; text that does not parse throws and is shown as the warning.
                System.Convert.ToInt32(result);
                this.DialogResult = false;
                string URL = "FinanceAdministration/Ledger/List?journNo=" + result;
                MainPage.Instance.NavigateTo(URL);
            }
            catch
            {
                Controls.WorkBookMessageInputBox.Show(result, "Warning", Controls.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The date picker and voucher box are enabled only while their checkboxes are checked. The
        /// date keeps its constructor value until a new one is picked.
        /// </summary>
        private void NewPostingDate_Click(object sender, RoutedEventArgs e)
        {
            if (this.NewPostingDate.IsChecked == true)
                this.PostingDatePicker.IsEnabled = true;
            else
                this.PostingDatePicker.IsEnabled = false;
        }

        private void NewVoucherNumber_Click(object sender, RoutedEventArgs e)
        {
            if (this.NewVoucherNumber.IsChecked == true)
                this.VoucherNumberTextBox.IsEnabled = true;
            else
                this.VoucherNumberTextBox.IsEnabled = false;

        }
    }
}

/*
 * A dialog for reversing or copying a journal voucher, with an optional new voucher number, date
 * and journal type, each unlocked by its own check box. The constructor appends the journal number
 * to the header text and loads the journal-type list asynchronously. OK sets DialogResult to true
 * only after every ticked date or voucher option has a value.
 */
using System;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Resources.Images; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator;
using System.Windows.Media;
// using WorkBook.Server.Services.Generic; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class ReverseJournalInputBox : WBChildWindow
    {
        private GeneralLedgerDomainContext generalLedgerContext = new GeneralLedgerDomainContext();

        public ReverseJournalInputBox(int journalNo, int compid)
        {
            this.InitializeComponent();

            CopyReverseVoucherHeaderTextBlock.Text += journalNo;

            // The type box's ItemsSource is set only when the load completes, so it stays empty
            // until then.
            generalLedgerContext.Load(generalLedgerContext.GetFinancialJournalHdrForDropdownQuery(compid)).Completed += delegate(object ss, EventArgs ee)
            {
                NewTypeWba.ItemsSource = generalLedgerContext.FinancialJournalHdrs;
            };
        }

        #region Event Handlers

        /// <summary>
        /// Unchecking clears the text as well as disabling the box, so an unticked option never
        /// keeps a stale value. An IsChecked of null counts as unchecked.
        /// </summary>
        private void OnNewVoucherCheckBoxClick(object sender, System.Windows.RoutedEventArgs e)
        {
            var checkBox = sender as CheckBox;

            if (checkBox.IsChecked.HasValue && checkBox.IsChecked.Value)
            {
                NewVoucherTextBlock.Foreground = new SolidColorBrush(Colors.Black);
                NewVoucherTextBox.IsEnabled = true;
            }
            else
            {
                NewVoucherTextBlock.Foreground = new SolidColorBrush(Colors.Gray);
                NewVoucherTextBox.Text = string.Empty;
                NewVoucherTextBox.IsEnabled = false;
            }
        }

        private void OnNewDateCheckBoxClick(object sender, System.Windows.RoutedEventArgs e)
        {
            var checkBox = sender as CheckBox;

            if (checkBox.IsChecked.HasValue && checkBox.IsChecked.Value)
            {
                NewDateTextBlock.Foreground = new SolidColorBrush(Colors.Black);
                NewDateDatePicker.IsEnabled = true;
            }
            else
            {
                NewDateTextBlock.Foreground = new SolidColorBrush(Colors.Gray);
                NewDateDatePicker.Text = string.Empty;
                NewDateDatePicker.IsEnabled = false;
            }
        }

        /// <summary>
        /// Unchecking also resets the selected type to null.
        /// </summary>
        private void OnTypeCheckBoxClick(object sender, System.Windows.RoutedEventArgs e)
        {
            var checkBox = sender as CheckBox;

            if (checkBox.IsChecked.HasValue && checkBox.IsChecked.Value)
            {
                NewTypeTextBlock.Foreground = new SolidColorBrush(Colors.Black);
                NewTypeWba.IsEnabled = true;
            }
            else
            {
                NewTypeTextBlock.Foreground = new SolidColorBrush(Colors.Gray);
                NewTypeWba.SelectedValue = null;
                NewTypeWba.IsEnabled = false;
            }
        }

        /// <summary>
        /// Setting DialogResult closes the dialog with a negative result.
        /// </summary>
        private void OnCancelButtonClick(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// The date is checked before the voucher number, so when both are missing only the date
        /// message shows. A ticked type check box with no selected type is not checked here.
        /// </summary>
        private void OnOKButtonClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (NewDateCheckBox.IsChecked.GetValueOrDefault() && !NewDateDatePicker.SelectedDate.HasValue)
            {
                WorkBookMessageInputBox.Show("You need to select a date");
                NewDateDatePicker.Focus();
                return;
            }

            if (NewVoucherCheckBox.IsChecked.GetValueOrDefault() && string.IsNullOrEmpty(NewVoucherTextBox.Text))
            {
                WorkBookMessageInputBox.Show("You need to write a new voucher number");
                NewVoucherTextBox.Focus();
                return;
            }

            this.DialogResult = true;
        }

        #endregion
    }
}

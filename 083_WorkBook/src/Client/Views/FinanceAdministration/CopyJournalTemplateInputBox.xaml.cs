/*
 * Collects a voucher number and a posting date in a child window. Enter and the OK button both run
 * SubmitFormChanges, while Escape and the Cancel button set DialogResult to false. The validation
 * keeps the window open with a warning and moves focus to the first missing field. DialogResult
 * becomes true only when both values are present, so a caller can read NewVouchNo and NewPostDate
 * after a true result.
 */
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class CopyJournalTemplateInputBox : WBChildWindow
    {
        public CopyJournalTemplateInputBox()
        {
            InitializeComponent();
            // Subscribing at the window level catches Escape and Enter from any focused child
            // control.
            this.KeyDown += new KeyEventHandler(OnCopyJournalTemplateInputBoxKeyDown);
        }
        /// <summary>
        /// Defaults to today's date with the time part dropped, then passed through ToUtcKind. So
        /// the date field starts filled and the date check passes unless the user clears it.
        /// </summary>
        private DateTime? newPostDate = DateTime.Now.Date.ToUtcKind();
        public DateTime? NewPostDate
        {
            get
            {
                return newPostDate;
            }
            set
            {
                newPostDate = value;
                // The change notification lets bound controls refresh when the value is set from
                // code.
                NotifyPropertyChanged("NewPostDate");
            }
        }

        private string newVouchNo;
        public string NewVouchNo
        {
            get
            {
                return this.newVouchNo;
            }
            set
            {
                this.newVouchNo = value;
                NotifyPropertyChanged("NewVouchNo");
            }

        }

        void OnCopyJournalTemplateInputBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            if (e.Key == Key.Enter)
            {
                SubmitFormChanges();
            }
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            SubmitFormChanges();
        }

        private void SubmitFormChanges()
        {
            string displayText = null;
            WorkBookMessageInputBox box = null;

            // Whitespace-only input counts as missing. The voucher number is checked before the
            // date, so only one warning shows per attempt.
            if (string.IsNullOrWhiteSpace(NewVouchNo))
            {
                // The message text is built from the on-screen label, so it names the field as the
                // user sees it.
                displayText = EnumMessageBasicSettingHelper.GetMessage(61965, new object[] { this.VoucherNumberTextBlock.Text });
                box = new WorkBookMessageInputBox("WorkBook", displayText, MessageBoxButtons.OK, MessageBoxType.Warning);
                box.Show();
                this.VoucherNumberTextBox.Focus();
                return;
            }
            // A cleared date picker leaves NewPostDate null, which this branch rejects.
            if (!NewPostDate.HasValue)
            {
                displayText = EnumMessageBasicSettingHelper.GetMessage(62020, new object[] { this.PostingDateTextBlock.Text });
                box = new WorkBookMessageInputBox("WorkBook", displayText, MessageBoxButtons.OK, MessageBoxType.Warning);
                box.Show();
                this.PostingDatePicker.Focus();
                return;
            }
            DialogResult = true;
        }
    }
}

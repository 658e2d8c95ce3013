/*
 * Dialog code-behind that collects the settings for a new invoice on a job: invoice type,
 * language, currency, invoice date, a data source to copy from and a base credit note. The window
 * binds to itself, so the notifying properties feed the XAML. The selection-change handlers show,
 * hide, lock and preset controls depending on the chosen invoice type and on each other. Choosing
 * a base credit note locks the copy source and currency, and choosing a copy source locks the base
 * credit note. OK stores the copy method and sets DialogResult to true, while Cancel sets it to
 * false.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr;
using WorkBook.Client.Helper;
using System.Linq;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.Server.Errors; (namespace held by no part)

namespace WorkBook.Client.Views.Invoice
{
    public partial class NewInvoiceForm : WBChildWindow
    {
        private int jobstatusID;

        private bool subtractOnAccountInvoice;
        public bool SubtractOnAccountInvoice
        {
            get { return subtractOnAccountInvoice; }
            set 
            {
                subtractOnAccountInvoice = value;
                NotifyPropertyChanged("SubtractOnAccountInvoice");
            }
        }

        private bool settleCreditNotesOnFinalInvoice;
        public bool SettleCreditNotesOnFinalInvoice 
        {
            get { return settleCreditNotesOnFinalInvoice; }
            set 
            {
                settleCreditNotesOnFinalInvoice = value;
                NotifyPropertyChanged("SettleCreditNotesOnFinalInvoice");
            }
        }

        private DateTime? invoiceDate;
        public DateTime? InvoiceDate 
        {
            get { return invoiceDate; }
            set 
            {
                // Every assigned date, including the constructor's default, is stored after
                // ToUtcKind, so bindings read the converted value.
                invoiceDate = value.ToUtcKind();
                NotifyPropertyChanged("InvoiceDate");
            }
        }

        private bool partialExists;
        public bool PartialExists 
        {
            get { return partialExists; }
            set 
            { 
                partialExists = value;
                NotifyPropertyChanged("PartialExists");
            }
        }

        /// <summary>
        /// Read only when the invoice type changes, to decide whether type 1 shows the
        /// subtract-on-account check box, so it has to be set before a type is selected.
        /// </summary>
        public bool ShowCheckBox;

        public NewInvoiceForm(int jobstatusid)
        {
            jobstatusID = jobstatusid;

            InitializeComponent();

            // Binding the window to itself lets the XAML bind to these properties, and each setter
            // raises NotifyPropertyChanged with its own name so the bound controls refresh.
            DataContext = this;

            // A new form defaults the invoice date to today.
            if (!InvoiceDate.HasValue)
            {
                InvoiceDate = DateTime.Today.ToUtcKind();
            }
        }

        public int CopyMethod { get; set; }

        /// <summary>
        /// Default currency, restored whenever a type outside 2 and 10 is chosen or the base credit
        /// note is cleared.
        /// </summary>
        public CurrencyForCreateInvoice Currency { get; set; }

        /// <summary>
        /// Used to look up a credit note's currency: both credit-note paths take the first entry
        /// whose CurrencyID matches the note, so it must be assigned before such a note is
        /// selected. If nothing matches, FirstOrDefault gives null and the currency combo is left
        /// empty.
        /// </summary>
        public IList<CurrencyForCreateInvoice> CurrencyList;
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // All three combos need a selection, otherwise a message is shown and the dialog stays
            // open.
            if (cboLanguage.SelectedItem == null || CurrencyComboBox.SelectedItem == null || cboCopydatafrom.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show("Please make sure language, currency and/or copy data from is specified properly before proceeding.",
                    "Parameter error", MessageBoxButtons.OK);
                return; 
            }

            // CopyMethod is set before DialogResult, so it is filled in whenever the dialog
            // reports success.
            this.CopyMethod = (cboCopydatafrom.SelectedItem as EnumDescr).EnumVal;
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void onInvoiceTypeSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            // Hidden first so the set-off grid reappears only on the credit-note path, and stays
            // hidden when the selection is cleared.
            CreditnNoteCheckBoxGrid.Visibility = Visibility.Collapsed;
            if (lbInvoiceType.SelectedItem == null)
                return;
            int tid = (lbInvoiceType.SelectedItem as GetJobInvoiceTypeListResult).TypeId;
            // The settle-credit-notes check box appears only for type 1.
            chkboxSettleCreditNotes.Visibility = tid == 1 ? Visibility.Visible : Visibility.Collapsed;

            // Type 20 shows only the elimination grid and hides the credit-note, currency,
            // language/date and copy-from grids, while every other type reverses that.
            GridElimination.Visibility = tid == 20 ? Visibility.Visible : Visibility.Collapsed;
            GridCreditNote.Visibility = tid == 20 ? Visibility.Collapsed : Visibility.Visible;
            GridCurrency.Visibility = tid == 20 ? Visibility.Collapsed : Visibility.Visible;
            GridLanguageAndDatepicker.Visibility = tid == 20 ? Visibility.Collapsed : Visibility.Visible;
            GridDataFrom.Visibility = tid == 20 ? Visibility.Collapsed : Visibility.Visible;

            // Both conditions are required, e.g. type 1 with ShowCheckBox false keeps the box
            // collapsed.
            if (tid == 1 && ShowCheckBox)
            {
                chkboxSubstractOnAccountInvoice.Visibility = Visibility.Visible;
            }
            else
            {
                chkboxSubstractOnAccountInvoice.Visibility = Visibility.Collapsed;
            }

            if (tid == 2) //credit note
            {
                if (PartialExists)
                {
                    // Shown only when the ChooseSetoffAdvInvoice setting is exactly the string
                    // "1".
                    CreditnNoteCheckBoxGrid.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting((int)MessageBasicSettings.ChooseSetoffAdvInvoice) == "1"
                    ? Visibility.Visible : Visibility.Collapsed;
                }
                DoNotCapitalize.IsChecked = EnumMessageBasicSettingHelper.GetBasicSetting((int)MessageBasicSettings.CreditNoteDoNotCapitalize).ToBool();
                GridCreditNote.Visibility = Visibility.Visible;
                cboBaseCreditNote.Visibility = System.Windows.Visibility.Visible;
                tbBaseCreditNoet.Visibility = System.Windows.Visibility.Visible;
                var basecreditnote = cboBaseCreditNote.SelectedItem as JobInvoiceCreditNote;

                //Base Credit Invoice
                cboCopydatafrom.IsEnabled = (basecreditnote == null || basecreditnote.InvoiceId < 0)? true:false;

                // A chosen note with a non-negative InvoiceId pins the currency to that note's
                // currency and locks it, the same rule the base-credit-note handler applies.
                if (basecreditnote != null && basecreditnote.InvoiceId > -1)
                {
                    CurrencyComboBox.SelectedItem = CurrencyList.Where(item => item.CurrencyID == ((JobInvoiceCreditNote)cboBaseCreditNote.SelectedItem).CurrencyID).FirstOrDefault();
                    CurrencyComboBox.IsEnabled = false;
                }
            }
            else if(tid == 10) //final invoice
            {
                // Returns early, so the base credit note controls and the currency keep whatever
                // state the previous selection left.
                cboCopydatafrom.IsEnabled = false;
                return;
            }
            else //main invoice
            {
                // Every type other than 2 and 10, including 1 and 20, hides the base credit note
                // and unlocks copy-from and currency, resetting the currency to the default.
                cboBaseCreditNote.Visibility = System.Windows.Visibility.Collapsed;
                tbBaseCreditNoet.Visibility = System.Windows.Visibility.Collapsed;

                cboCopydatafrom.IsEnabled = true;

                CurrencyComboBox.IsEnabled = true;
                CurrencyComboBox.SelectedItem = Currency; 
            }
        }


        private void OnCboBaseCreditNoteSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            WBAutoCompleteComboBox combobox = sender as WBAutoCompleteComboBox;
            var basecreditnote = cboBaseCreditNote.SelectedItem as JobInvoiceCreditNote;
            // A note with InvoiceId > -1 forces copy-from to its first option and pins the
            // currency. A negative id or no selection unlocks both and restores the default
            // Currency.
            if (basecreditnote != null && basecreditnote.InvoiceId > -1)
            {
                cboCopydatafrom.SelectedItem = cboCopydatafrom.ItemsSource.Cast<EnumDescr>().ToList()
                    .FirstOrDefault();
                cboCopydatafrom.IsEnabled = false;

                CurrencyComboBox.SelectedItem = CurrencyList.Where(item => item.CurrencyID == ((JobInvoiceCreditNote)combobox.SelectedItem).CurrencyID).FirstOrDefault();
                CurrencyComboBox.IsEnabled = false;
            }
            else
            {
                cboCopydatafrom.IsEnabled = true;

                CurrencyComboBox.IsEnabled = true;
                CurrencyComboBox.SelectedItem = Currency;
            }
        }

        private void OnboCopydatafromSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            WBAutoCompleteComboBox combobox = (WBAutoCompleteComboBox)sender;
            // Mirror of the credit-note handler: a copy source with EnumVal > -1 resets the base
            // credit note to its first entry, when a list is loaded, and disables it. Otherwise
            // the base credit note is enabled again.
            if (combobox.SelectedItem != null && (int)(combobox.SelectedItem as EnumDescr).EnumVal > -1)
            {
                if (cboBaseCreditNote.ItemsSource != null)
                    cboBaseCreditNote.SelectedItem = cboBaseCreditNote.ItemsSource.Cast<JobInvoiceCreditNote>().ToList().FirstOrDefault();
                cboBaseCreditNote.IsEnabled = false;
            }
            else
            {
                cboBaseCreditNote.IsEnabled = true;
            }
        }
    }
}

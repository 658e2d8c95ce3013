/*
 * Collects a tax code and a tax name in a child window. OK validates that both are non-blank and
 * sets DialogResult to true only when they are, while Cancel sets it to false.
 */
using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Client.Helper.ControlHighlighting; (namespace held by no part)
using WorkBook.Server.Services.Setup.Tax;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.Setup.Tax
{
    public partial class SpecialTaxCodeInsertInputBox : WBChildWindow
    {
        private bool isFormValid;
        private string taxCode, taxName;
        public string TaxCode
        {
            get { return taxCode; }
            set
            {
                this.taxCode = value;
                this.NotifyPropertyChanged("TaxCode");
            }
        }

        public string TaxName
        {
            get { return taxName; }
            set
            {
                this.taxName = value;
                this.NotifyPropertyChanged("TaxName");
            }
        }

        public SpecialTaxCodeInsertInputBox(int parentTaxCodeId)
        {
            InitializeComponent();
        }

        void ValidateValue()
        {
            // The flag starts as true on every check. Each Validate call receives its field's text
            // control and the required-value message and can clear the flag by ref, so both fields
            // are always checked, even after the first one fails.
            isFormValid = true;
            ValidationHelper.Validate(taxCodeText, string.IsNullOrWhiteSpace(TaxCode), Strings.IDS_VALUE_REQUIRED, ref isFormValid);
            ValidationHelper.Validate(taxNameText, string.IsNullOrWhiteSpace(TaxName), Strings.IDS_VALUE_REQUIRED, ref isFormValid);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // When either field is blank, DialogResult is left unset and the window stays open for
            // correction.
            ValidateValue();
            if (isFormValid)
                DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

    }
}

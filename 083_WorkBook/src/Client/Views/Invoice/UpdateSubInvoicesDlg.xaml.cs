/*
 * Dialog that records two choices, Scope and DataSource, from the Tag values of its radio buttons
 * and reports OK or Cancel through DialogResult. The caller reads both public fields after the
 * dialog closes.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Invoice
{
    public partial class UpdateSubInvoicesDlg : WBChildWindow
    {
        public int Scope;
        public int DataSource;

        public UpdateSubInvoicesDlg()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }


        private void ScopeRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // The Tag is parsed as an integer, so a Tag of "2" gives 2. A Tag that is not an
            // integer sets the field to 0, because TryParse writes 0 when it fails.
            if ((sender != null) && ((RadioButton)sender).Tag != null)
                int.TryParse(((RadioButton)sender).Tag.ToString(), out Scope);
        }

        private void DataRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            if ((sender != null) && ((RadioButton)sender).Tag != null)
                int.TryParse(((RadioButton)sender).Tag.ToString(), out DataSource);
        }
    }
}

/*
 * Dialog that collects the language, invoice type and title text for a new invoice title. Each
 * value raises a change notification for its bindings, and the caller pre-fills the lists and
 * title, then reads the three properties in its Closed handler. OK and Cancel only set
 * DialogResult, which closes the child window and tells the caller whether to save.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    public partial class SetupInvoiceTitleAddDlg : WBChildWindow
    {
        private int invoiceTypeId;
        private int lcid;
        private string titleText;

        public int InvoiceTypeId
        {
            get { return invoiceTypeId; }
            set
            {
                invoiceTypeId = value;
                NotifyPropertyChanged("InvoiceTypeId");
            }
        }

        public int LCID
        {
            get { return lcid; }
            set
            {
                lcid = value;
                NotifyPropertyChanged("LCID");
            }
        }

        public string TitleText
        {
            get { return titleText; }
            set
            {
                titleText = value;
                NotifyPropertyChanged("TitleText");
            }
        }

        public SetupInvoiceTitleAddDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

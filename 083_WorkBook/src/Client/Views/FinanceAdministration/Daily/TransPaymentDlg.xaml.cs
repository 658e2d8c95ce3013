/*
 * Dialog that asks the user to choose a reason from an enum description list. It closes with true
 * only once Reason holds a value; Cancel always closes with false.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class TransPaymentDlg : WBChildWindow
    {
        /// <summary>
        /// Null means no reason is chosen yet, and that state blocks OK from closing the dialog.
        /// </summary>
        private int? reason = null;
        public int? Reason
        {
            get
            { return reason; }
            set
            {
                reason = value;
                NotifyPropertyChanged("Reason");
            }
        }
        public TransPaymentDlg()
        {
            InitializeComponent();
            cbReason.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(14);            
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With Reason set, the dialog closes with true. Otherwise a message is shown and the
            // dialog stays open.
            if (Reason != null)
            {
                this.DialogResult = true;
            }
            else
            {                
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63677));
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

    }
}

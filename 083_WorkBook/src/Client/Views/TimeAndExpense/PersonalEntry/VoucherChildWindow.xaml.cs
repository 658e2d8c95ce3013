/*
 * Dialog whose OK and Cancel handlers set DialogResult to true or false. Setting it on a
 * ChildWindow closes the window and reports that choice to the caller.
 */
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public partial class VoucherChildWindow : ChildWindow
    {
        public VoucherChildWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

/*
 * Child window whose OK and Cancel handlers set DialogResult to true or false, which closes the
 * window and tells the opener which button was used.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class DependentDlg : ChildWindow
    {
        public DependentDlg()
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

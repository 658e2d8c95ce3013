using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// Asks an account's new number in txtNumber: OK closes it with DialogResult true when a number is given, Cancel with
    /// false. Written from its caller (AccountChart's renumbering; no file of the first commit holds it).
    /// </summary>
    public partial class ReNumberDlg : WBChildWindow
    {
        public ReNumberDlg()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txtNumber.Text))
            {
                return;
            }

            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

/*
 * Small confirm dialog: OK sets DialogResult true and Cancel sets it false, which closes the child
 * window and lets a Closed handler read the choice.
 */
namespace WorkBook.Client.Views.Setup.FinanceReports
{
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook.UI.Infrastructure.View; 
    
    public partial class ReportSetupDlg : ChildWindow
    {
        public ReportSetupDlg()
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

/*
 * Confirmation dialog with no data of its own: OK closes it with a true result and Cancel with
 * false, and the opener reads the choice from DialogResult.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class LanguageDlg : ChildWindow
    {

        public LanguageDlg()
        {
                  
            InitializeComponent();
            
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult also closes the child window.
            this.DialogResult = true;
          
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

/*
 * A dialog whose OK and Cancel buttons only close it, setting DialogResult to true or false; it
 * loads, reads and returns no data of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class NoteDlg : ChildWindow
    {
        public NoteDlg()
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

/*
 * A child window that stores a Picklists instance from its caller and closes with DialogResult
 * true on OK and false on Cancel.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class SubscriptionDebtorView : ChildWindow
    {
        private Monthly.Subscription.Picklists Picklist;

        public SubscriptionDebtorView(Picklists pList)
        {
            // The field is assigned before InitializeComponent, so it is already set while the
            // XAML loads.
            this.Picklist = pList;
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

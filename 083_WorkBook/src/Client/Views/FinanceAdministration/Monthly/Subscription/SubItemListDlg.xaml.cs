/*
 * Dialog that shows a grid of subscription items and, once the user closes it with OK, exposes the
 * chosen item's id through Selected. The grid may hold either of the two entity types named
 * SubsItem, from the subscription and setup namespaces, or SubsItem1. Selected therefore tests the
 * row's type before reading ItemId.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class SubItemListDlg : WBChildWindow
    {
        /// <summary>
        /// Null when no row is selected or when the row is none of the three listed types; the type
        /// tests run in order and the first match gives the id.
        /// </summary>
        public int? Selected
        {
            get
            {
                if (dgSubItemList.SelectedItem == null)
                    return null;
                else if (dgSubItemList.SelectedItem is WorkBook.Server.Services.FinanceAdministrator.Subscription.SubsItem)
                    return (dgSubItemList.SelectedItem as WorkBook.Server.Services.FinanceAdministrator.Subscription.SubsItem).ItemId;
                else if (dgSubItemList.SelectedItem is WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItem)
                    return (dgSubItemList.SelectedItem as WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItem).ItemId;
                else if (dgSubItemList.SelectedItem is WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItem1)
                    return (dgSubItemList.SelectedItem as WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItem1).ItemId;
                else return null;

            }
        }

        public SubItemListDlg()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Closing with true does not require a selection, so callers have to check Selected for
        /// null.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}

/*
 * A child window that closes with true on OK and false on Cancel. It exposes the current item of
 * its XAML data source as a SubsItem and holds a SubsID dependency property.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class SubItemDlg : ChildWindow
    {
        #region Properties
        /// <summary>
        /// A hard cast of the data view's current item: it yields null when nothing is current and
        /// throws if the item is not a SubsItem.
        /// </summary>
        public SubsItem SelectedItem
        {
            get { return (SubsItem)domainDataSource.DataView.CurrentItem; }
        }

        public int SubsID
        {
            get { return (int)GetValue(SubsIDProperty); }
            set { SetValue(SubsIDProperty, value); }
        }

        public static readonly DependencyProperty SubsIDProperty =
            DependencyProperty.Register("SubsID", typeof(int), typeof(SubItemDlg), new PropertyMetadata(0));
        
        #endregion
        public SubItemDlg()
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

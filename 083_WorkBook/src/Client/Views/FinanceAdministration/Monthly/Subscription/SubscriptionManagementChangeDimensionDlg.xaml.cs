/*
 * Dialog that offers the detail values of one dimension for a company and returns the chosen
 * detail id in dimDtlId, keeping the dimension id it was opened with in dimId. The detail list is
 * loaded asynchronously and bound to the combo box when the load completes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
// using WorkBook.Server.Client; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class SubscriptionManagementChangeDimensionDlg : WBChildWindow
    {
        public int dimId { get; set; }
        public int dimDtlId { get; set; }
        private SubscriptionDomainContext sdc = new SubscriptionDomainContext();
        public SubscriptionManagementChangeDimensionDlg(int inputDimId,int compId)
        {
            dimId = inputDimId;

            // Cleared before the load so the list bound later holds only the details returned for
            // this dimension and company.
            sdc.DimensionDetailNameLists.Clear();

            InitializeComponent();
            sdc.Load(sdc.GetDimensionDetailQuery(dimId,compId)).Completed += (s2, e2) =>
            {
                accChangeDimensionValue.ItemsSource = sdc.DimensionDetailNameLists;
            };
            
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected OK does nothing and the dialog stays open; only a selection
            // closes it with a true result.
            if( accChangeDimensionValue.SelectedItem != null )
            {    
                dimDtlId = (accChangeDimensionValue.SelectedItem as DimensionDetailNameList).DimDtlId;
                this.DialogResult = true;
            }
          
        }


        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

/*
 * Dialog that lists a subscription's dimension setups, loaded through the subscription setup
 * context, and returns the chosen dimension number in NewDimId. Unlike the customer variant it has
 * no OK-enabled state, so OK always closes it with a true result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.FinanceAdministrator.Subscription; // DimensionSetupView, the entity of the setup context's DimensionSetupViews
using WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class AddNewDimesionInSetupDlg : ChildWindow
    {
        public int NewDimId { get; set; }
        
        private SubscriptionSetupDomainContext subsSetupDomainContext = new SubscriptionSetupDomainContext();


        public AddNewDimesionInSetupDlg(int SubsId)
        {
            InitializeComponent();
            // The combo box gets its items only when the load completes, and it stays empty until
            // then.
            subsSetupDomainContext.Load(subsSetupDomainContext.GetDimensionSetupViewQuery(SubsId)).Completed += (s2, e2) =>
            {
                accDimVal.ItemsSource = subsSetupDomainContext.DimensionSetupViews;
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (accDimVal.SelectedItem != null)
            {
                // Without a selection NewDimId keeps its previous value, which is 0 by default.
                NewDimId = (accDimVal.SelectedItem as DimensionSetupView).DimNum;
            }
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }       
    }
}

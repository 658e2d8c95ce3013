/*
 * Hosts the customer settings page at the route Setup/CustomerSettings and passes the customer
 * picked in a resource filter control on to the settings control. Each selection change sends the
 * filter's current ID to CustomerSettingsCtrl.UpdateCustomerID, which hands it to the tab views.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.CustomerSettings;
using Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    [UriMapping("Setup/CustomerSettings")]
    public partial class CustomerSettings : BasePageView
    {
        RessourceListDomainContext ressourceListContext = new RessourceListDomainContext();

        public CustomerSettings()
        {
            InitializeComponent();

            resourceFilterControl.SelectionChanged += new SelectionChangedEventHandler(ResourceFilterControl_SelectionChanged);
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            resourceFilterControl.IsFromClient = true;
        }
        protected override void OnLoadData(bool isReload)
        {
        }

        private void ResourceFilterControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ResetSelectedItemId();
        }

        private void ResetSelectedItemId()
        {
            // When the filter has no selected ID, nothing is passed on and the tabs keep their
            // previous customer.
            if (resourceFilterControl.CurrentSelectedItemID.HasValue)
            {
                CustomerSettingsCtrl.UpdateCustomerID(resourceFilterControl.CurrentSelectedItemID.Value);
            }
        }
    }
}

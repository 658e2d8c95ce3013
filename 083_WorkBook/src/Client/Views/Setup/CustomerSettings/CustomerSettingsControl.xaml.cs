/*
 * Groups the per-customer settings tabs and gives the page one entry point for changing the
 * customer.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Views.Selvovo.BasicData;
// using WorkBook.Infrastructure.Const; (namespace held by no part)
using Infrastructure.View;
// using WorkBook.Infrastructure.Resource.IMG; (namespace held by no part)
// using WorkBook.UI.Infrastructure.Authentication; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class CustomerSettingsControl : BaseUserControlView
    {
        public CustomerSettingsControl()
        {
            InitializeComponent();
            CustomerSettingsTabCtrl.SelectionChanged += new SelectionChangedEventHandler(CustomerSettingsTabCtrl_SelectionChanged);
        }

        /// <summary>
        /// Pushes the same ID into all eight child views in turn. In the product and employee
        /// access views the CustId setter reloads at once when the view is active and otherwise
        /// only sets IsDirty, so a hidden tab of that kind does not load here.
        /// </summary>
        public void UpdateCustomerID(int customerID)
        {
            invoiceSettings.CustId = customerID;
            purchaseOrderSettings.CustId = customerID;
            priceQuoteSettings.CustId = customerID;
            productSettings.CustId = customerID;
            generalSetup.CustId = customerID;
            employeeAccess.CustId = customerID;
            jobDefaultSettings.CustId = customerID;
            debtorSettings.CustId = customerID;
        }

        protected override void OnLoadData(bool isReload)
        {
        }

        private void CustomerSettingsTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}

/*
 * Hosts the customer setting tabs and passes one customer id to all nine child setting controls.
 * OnLoadData and the tab selection handler do nothing. When the debtor settings child loads, its
 * grid shows a text column for the account name instead of a template column.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Views.Resourcebook3.Tabs;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class ResourceCustomerSettingsControl : BaseUserControlView
    {

        public ResourceCustomerSettingsControl()
        {
            InitializeComponent();
            CustomerSettingsTabCtrl.SelectionChanged += new SelectionChangedEventHandler(CustomerSettingsTabCtrl_SelectionChanged);
        }

        /// <summary>
        /// The id is only stored on each child, not loaded; for example, companyUseCustomerSettings
        /// reads its CustId only when its own load chain reaches the job-number query.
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
            companyUseCustomerSettings.CustId = customerID;
            debtorSettings.CustId = customerID;
        }

        protected override void OnLoadData(bool isReload)
        {
        }

        private void CustomerSettingsTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void debtorSettings_Loaded(object sender, RoutedEventArgs e)
        {
            // Both columns are found by key through the grid's indexer, then cast with as.
            WBTextColumn col = debtorSettings.debtorGrid["ArpAccNameTextColumn"] as WBTextColumn;
            DataGridTemplateColumn colTemp = debtorSettings.debtorGrid["arpAccNameColumn"] as DataGridTemplateColumn;
            // In this host the account name appears as plain text, and the template column is
            // hidden.
            col.Visibility = Visibility.Visible;
            colTemp.Visibility = Visibility.Collapsed;
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
// using WorkBook.Client.ViewModel.Resourcebook; (namespace held by no part)
// using WorkBook.Client.Views.Shared; (namespace held by no part)
using WorkBook.Client.Views.Resourcebook3;
// using WorkBook.Enums; (namespace held by no part)
// using WorkBook.Enums.Resourcebook; (namespace held by no part)
// using WorkBook.Server.Services.Customer.Settings; (namespace held by no part)
// using WorkBook.Server.Services.Jobs; (namespace held by no part)
// using WorkBook.Server.Services.Resource; (namespace held by no part)

// using WorkBook.Client.Views.CustomerSettings.PriceQuote; (namespace held by no part)


namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class ResourceCustomerSettingsControlForNewResourceBook : Infrastructure.View.BaseUserControlView
    {
        public ResourceCustomerSettingsControlForNewResourceBook()
        {
            InitializeComponent();
            CustomerSettingsTabCtrl.SelectionChanged += CustomerSettingsTabCtrl_SelectionChanged;
        }
        /// <summary>
        /// Gives every settings tab the same customer. A tab added to the control must also be set
        /// here, or it keeps the previous customer.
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
    }
}

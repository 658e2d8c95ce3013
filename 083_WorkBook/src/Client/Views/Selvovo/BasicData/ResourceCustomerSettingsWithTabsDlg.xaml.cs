/*
 * Child window for one customer's settings. The constructor passes the customer id to the embedded
 * settings control and asynchronously asks the domain context for the customer name, which later
 * replaces the "#*#" marker in the title. OK closes the window with a true dialog result.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup;

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class ResourceCustomerSettingsWithTabsDlg : WBChildWindow
    {
        GeneralSetupDomainContext domainContext = new GeneralSetupDomainContext();

        public ResourceCustomerSettingsWithTabsDlg(int customerId)
        {
            InitializeComponent();

            customerSettingsControl.UpdateCustomerID(customerId);
            var invoke = domainContext.GetCustNameBasedOncusId(customerId);
            // Runs after the constructor has returned; on error or a null name the title keeps its
            // "#*#" marker.
            invoke.Completed += (s2, e2) =>
            {
                var result = s2 as InvokeOperation;
                if (result == null || result.HasError) return;
                var customerName = result.Value;
                if (customerName == null) return;
                Title = Title.ToString().Replace("#*#", customerName.ToString());
            };

            customerSettingsControl.jobDefaultSettings.DimensionDataGrid.Width = 993;
        }

        private void OKButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}

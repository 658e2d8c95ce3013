using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Portal;

namespace WorkBook.Client.Views.Setup.Portals
{
    /// <summary>
    /// Chooses a customer that a portal user gets access to (in no file of the first commit; written from its caller,
    /// AccessCustomer): the customers offered are those of the portal's customer list for the resource
    /// (PortalDomainContext.GetCustomerList); OK closes with true once one is chosen.
    /// </summary>
    public partial class AddPortalCustomerDlg : WBChildWindow
    {
        private readonly PortalDomainContext domainContext = new PortalDomainContext();

        public AddPortalCustomerDlg(int resourceId)
        {
            InitializeComponent();

            domainContext.Load(domainContext.GetCustomerListQuery(resourceId)).Completed += (s, e) =>
            {
                var op = (LoadOperation<Cust>)s;
                if (!RIAHelper.CheckError(op))
                {
                    wbAcbCustomerPortal.ItemsSource = op.Entities;
                }
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (wbAcbCustomerPortal.SelectedItem as Cust == null)
            {
                wbAcbCustomerPortal.Focus();
                return;
            }

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}

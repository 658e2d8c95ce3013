using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Portal;

namespace WorkBook.Client.Views.Setup.Portals
{
    /// <summary>
    /// Picks a staff member, a portal and the login and password of a new portal user; the caller (AccessUser) makes the
    /// access when it closes with OK. No file of the first commit declares it; written from its caller: the users are the
    /// portal's user list (GetPortalUserListQuery), the portals its portal list (GetPortals). OK asks for a user, a
    /// portal and a login.
    /// </summary>
    public partial class AddPortalUserDlg : WBChildWindow
    {
        private readonly PortalDomainContext domainContext = new PortalDomainContext();

        public AddPortalUserDlg()
        {
            InitializeComponent();
            domainContext.Load(domainContext.GetPortalUserListQueryQuery()).Completed += (s, e) =>
            {
                var op = (LoadOperation<PortalAddUserResourceList>)s;
                if (!RIAHelper.CheckError(op))
                {
                    wbAcbPortalUser.ItemsSource = op.Entities;
                }
            };
            domainContext.Load(domainContext.GetPortalsQuery()).Completed += (s, e) =>
            {
                var op = (LoadOperation<WorkBook.Server.Services.Setup.Portal.Portal>)s;
                if (!RIAHelper.CheckError(op))
                {
                    wbAcbPortal.ItemsSource = op.Entities;
                }
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (wbAcbPortalUser.SelectedItem as PortalAddUserResourceList == null)
            {
                wbAcbPortalUser.Focus();
                return;
            }
            if (wbAcbPortal.SelectedItem as WorkBook.Server.Services.Setup.Portal.Portal == null)
            {
                wbAcbPortal.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(tbxUserlogin.Text))
            {
                tbxUserlogin.Focus();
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

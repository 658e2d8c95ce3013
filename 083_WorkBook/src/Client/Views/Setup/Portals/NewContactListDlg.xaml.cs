using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Portal;

namespace WorkBook.Client.Views.Setup.Portals
{
    /// <summary>
    /// Adds contacts to a portal's contact list. No file of the first commit declares it; written from its caller
    /// (PortalList: the constructor takes the portal, ContactList shows the contacts not yet on it, DoLoad tells the list
    /// to reload). Add makes a portal contact (PortalContact: the portal and the resource) for each selected contact, as
    /// the application server's InsertPortalContact stores it, and raises DoLoad once they are saved.
    /// </summary>
    public partial class NewContactListDlg : WBChildWindow
    {
        private readonly PortalDomainContext domainContext = new PortalDomainContext();
        private readonly int? portalId;

        public event EventHandler DoLoad;

        public NewContactListDlg(int? portalId)
        {
            InitializeComponent();
            this.portalId = portalId;
        }

        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            var selected = ContactList.SelectedItems.OfType<NewContactListView>().ToList();
            if (!portalId.HasValue || selected.Count == 0 || domainContext.IsSubmitting)
                return;
            foreach (var contact in selected)
            {
                domainContext.PortalContacts.Add(new PortalContact { PortalId = portalId.Value, ResourceId = contact.RessId });
            }
            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                if (!RIAHelper.CheckError(s2 as OperationBase) && DoLoad != null)
                    DoLoad(this, EventArgs.Empty);
            };
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

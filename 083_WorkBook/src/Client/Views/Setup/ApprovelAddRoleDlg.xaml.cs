/*
 * Child window for picking one approval role for a given approval type. The constructor binds the
 * role picker to the context's role list and loads the entries for that type. OK closes the window
 * with DialogResult true only when a role is selected, while Cancel closes it with false.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;


namespace WorkBook.Client.Views.Setup
{
    public partial class ApprovelAddRoleDlg : WBChildWindow
    {
        private GeneralApprovalDomainContext domainContext = new GeneralApprovalDomainContext();
        
        public ApprovelAddRoleDlg(int approvalTypeId)
        {
            InitializeComponent();

            this.wbAcbRoles.ItemsSource = domainContext.ApprovalRoleAddLists;
            // Results reach the picker through the bound collection once the load completes;
            // errors go to RIAHelper.CheckError.
            domainContext.Load(domainContext.GetApprovalRoleAddListQuery(approvalTypeId))
                .Completed += (s, e) =>
            {
                RIAHelper.CheckError(s as OperationBase,false);
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.wbAcbRoles.SelectedItem != null)
            {
                this.OKButton.IsEnabled = false;
                DialogResult = true;
            }
            else
            {
                // With no selection, the typed text is cleared and the drop-down is opened, so the
                // user is prompted to choose from the list instead of the window closing.
                this.wbAcbRoles.Text = string.Empty;
                this.wbAcbRoles.IsDropDownOpen = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}

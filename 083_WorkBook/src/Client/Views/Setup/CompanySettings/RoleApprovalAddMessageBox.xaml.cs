/*
 * Child window for picking a role to add as an approval role. The constructor binds the combo box
 * to RoleApprovalNewLists and starts loading it without a completion callback. OK sends the chosen
 * role with the current user and company ids and closes with true only when the operation reports
 * no error. Cancel closes with false.
 */
#region using
using System;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval;
using WorkBook.Client.Helper;

#endregion

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class RoleApprovalAddMessageBox : WBChildWindow
    {
        #region Properties

        CreditorInvoiceApprovalSettingDomainContext domainContext = new CreditorInvoiceApprovalSettingDomainContext();

        #endregion

        #region Constructor

        public RoleApprovalAddMessageBox()
        {
            InitializeComponent();
            cmbRole.ItemsSource = domainContext.RoleApprovalNewLists;
            BatchLoader batchLoader = new BatchLoader(domainContext);
            batchLoader.Add(domainContext.GetRoleApprovalNewMessageListQuery());
            batchLoader.Execute(null);
        }

        #endregion

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
           // With no role chosen, the drop-down opens instead of sending anything.
           if(cmbRole.SelectedValue == null)
           {
               cmbRole.IsDropDownOpen = true;
               return;
           }
           // The cast needs SelectedValue to hold a boxed int.
           var loadOperation = domainContext.AddNewRoleApproval(MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, (int)cmbRole.SelectedValue);
           loadOperation.Completed += RoleApprovalAddMessageBox_Completed;
        }

        void RoleApprovalAddMessageBox_Completed(object sender, EventArgs e)
        {
            // On an error, DialogResult is not set and the window stays open.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
               DialogResult = true;
            }
        }
    }
}

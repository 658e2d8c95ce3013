/*
 * Dialog for adding a creditor approval: the user picks a creditor and an employee from two
 * autocomplete lists, both loaded for the current company through one shared domain context. OK
 * sends the pair, with the current user and company, to the server's add call. A completion
 * handler then closes the dialog with DialogResult true only when RIAHelper.CheckError reports no
 * error, and stores the server's returned integer in FocusOnNewRecordId for the caller. Cancel
 * closes with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class CreditorApprovalAddMessageBox : WBChildWindow
    {
        private int focusOnNewRecordId;

        public int FocusOnNewRecordId
        {
            get { return focusOnNewRecordId; }
            set { focusOnNewRecordId = value; }
        }

        /// <summary>
        /// The same context supplies the lookup collections bound below and issues the add call in
        /// okButton_Click.
        /// </summary>
        private readonly CreditorInvoiceApprovalSettingDomainContext domainContext =
            new CreditorInvoiceApprovalSettingDomainContext();

        public CreditorApprovalAddMessageBox()
        {
            this.InitializeComponent();

            this.employeeAutoComplete.ItemsSource = this.domainContext.Employees;
            // These collections start empty and fill once the batched queries below complete.
            this.creditorAutoComplete.ItemsSource = this.domainContext.CreditorApprovalNewLists;

            var loader = new BatchLoader(this.domainContext);
            loader.Add(this.domainContext.GetEmployeesQuery(MainPage.Instance.CurrentCompany.CompID));
            loader.Add(this.domainContext.GetCreditorApprovalForMessageBoxQuery(MainPage.Instance.CurrentCompany.CompID));
            loader.Execute(null);
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            int creditorID, employeeID;

            try
            {
                // If nothing is selected, SelectedValue is null and unboxing throws; the catch
                // then returns quietly and the dialog stays open.
                creditorID = (int)this.creditorAutoComplete.SelectedValue;
                employeeID = (int)this.employeeAutoComplete.SelectedValue;
            }
            catch (Exception)
            {
                return;
            }

            var operation = this.domainContext.AddCreditorApproval(MainPage.Instance.CurrentAccount.UserID,
                MainPage.Instance.CurrentCompany.CompID, creditorID, employeeID);
            operation.Completed += new EventHandler(this.RoleApprovalAddMessageBox_Completed);
        }

        private void RoleApprovalAddMessageBox_Completed(object sender, EventArgs e)
        {
            // If CheckError reports an error, DialogResult is left unset and the dialog stays
            // open.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                var result = sender as System.ServiceModel.DomainServices.Client.InvokeOperation<int>;

                // The caller reads this after the dialog closes with true.
                this.FocusOnNewRecordId = result.Value;
                this.DialogResult = true;
            }
        }
    }
}

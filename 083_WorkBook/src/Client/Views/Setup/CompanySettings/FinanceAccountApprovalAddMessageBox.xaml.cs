/*
 * Dialog for adding a finance account approval: the user picks an account and an employee from two
 * autocomplete lists, both loaded for the current company in one batch. OK sends the account and
 * employee, with the current user and company, to AddFinanceAccountApproval. When that operation
 * completes without an error reported by RIAHelper.CheckError, the returned integer goes into
 * FocusOnNewRecordId and the dialog closes with DialogResult true. Cancel closes with false.
 */
using System;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class FinanceAccountApprovalAddMessageBox : WBChildWindow
    {
        private int focusOnNewRecordId;

        public int FocusOnNewRecordId
        {
            get { return focusOnNewRecordId; }
            set { focusOnNewRecordId = value; }
        }

        private readonly CreditorInvoiceApprovalSettingDomainContext domainContext =
            new CreditorInvoiceApprovalSettingDomainContext();

        public FinanceAccountApprovalAddMessageBox()
        {
            this.InitializeComponent();

            this.employeeAutoComplete.ItemsSource = this.domainContext.Employees;
            // The account list comes from the active-accounts query batched below and stays empty
            // until that load completes.
            this.accountAutoComplete.ItemsSource = this.domainContext.FinanceAccountApprovalAccountLists;

            var loader = new BatchLoader(this.domainContext);
            loader.Add(this.domainContext.GetEmployeesQuery(MainPage.Instance.CurrentCompany.CompID));
            loader.Add(this.domainContext.GetActiveFinanceAccountApprovalQuery(MainPage.Instance.CurrentCompany.CompID));
            loader.Execute(null);
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            int employeeID, accountID;

            try
            {
                // The account is read before the employee; a missing selection in either makes the
                // unboxing cast throw.
                accountID = (int)this.accountAutoComplete.SelectedValue;
                employeeID = (int)this.employeeAutoComplete.SelectedValue;
            }
            catch (Exception)
            {
                // Returning here keeps the dialog open with no message and no server call.
                return;
            }

            var operation = this.domainContext.AddFinanceAccountApproval(MainPage.Instance.CurrentAccount.UserID,
                MainPage.Instance.CurrentCompany.CompID, accountID, employeeID);
            operation.Completed += new EventHandler(this.FinanceApprovalAddMessageBox_Completed);
        }

        private void FinanceApprovalAddMessageBox_Completed(object sender, EventArgs e)
        {
            // On a reported error, DialogResult is left unset, so the user can change the
            // selection and try again.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                // The sender is the operation returned by AddFinanceAccountApproval; its Value is
                // the integer the server returned.
                var result = sender as System.ServiceModel.DomainServices.Client.InvokeOperation<int>;

                this.FocusOnNewRecordId = result.Value;
                this.DialogResult = true;
            }
        }
    }
}

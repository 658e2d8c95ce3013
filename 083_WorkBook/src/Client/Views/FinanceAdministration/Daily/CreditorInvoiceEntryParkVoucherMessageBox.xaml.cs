/*
 * Shows a dialog that puts a set of creditor invoices on hold with a user comment. The caller
 * passes the invoice ids to the constructor. Pressing OK, or Enter in the comment box, calls
 * SubmitMessage. SubmitMessage sends the ids, the current user id, the company id and the comment
 * text through the domain context. The window closes with DialogResult true only after that
 * asynchronous call completes, while Cancel closes it at once with false.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvoiceEntryParkVoucherMessageBox : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {

        CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();
        /// <summary>
        /// Holds the invoice ids sent to the server; the constructor replaces this empty list with
        /// the caller's list.
        /// </summary>
        List<Int32> vendInv = new List<Int32>();

        public CreditorInvoiceEntryParkVoucherMessageBox(List<Int32> VendInv)
        {
            this.vendInv = VendInv;

            InitializeComponent();
        }

        // save comment
        private void SubmitMessage()
        {
                // The server call runs asynchronously, so the dialog stays open until the
                // Completed handler runs.
                domainContext.SetApprovalOnHold(vendInv, MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, this.CommentBox.Text).Completed += new EventHandler(CreditorInvoiceEntryParkVoucherMessageBox_Completed);
        }

        private void CancelButton_Clicked(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Clicked(object sender, RoutedEventArgs e)
        {
            SubmitMessage();
        }

        #region "Events"
        private void CreditorInvoiceEntryParkVoucherMessageBox_Completed(object sender, EventArgs e)
        {
            // The dialog closes only when CheckError reports no error; otherwise it stays open so
            // the user can submit again or cancel.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                    DialogResult = true;
            }
        }

        #endregion

        private void CommentBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits straight from the comment box, the same as pressing OK.
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                SubmitMessage();
            }
        }
    }
}

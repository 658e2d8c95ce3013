/*
 * Puts the given creditor invoice IDs on payment hold through the domain context, sending the
 * current user ID, company ID and the typed comment. The dialog closes with true only after the
 * server call finishes without an error reported by RIAHelper.CheckError. Cancel closes it with
 * false.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvoiceEntryHoldPaymentMessageBox : WBChildWindow
    {
        private CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();
        /// <summary>
        /// The constructor replaces this list with the caller's own list object, not a copy.
        /// </summary>
        List<int> vendInv = new List<int>();

        public CreditorInvoiceEntryHoldPaymentMessageBox(List<int> VendInv)
        {
            vendInv = VendInv;
            InitializeComponent();
        }

        private void CancelButton_Clicked(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Clicked(object sender, RoutedEventArgs e)
        {

            // The result arrives later, in the Completed handler, not on return.
            domainContext.SetPaymentOnHold(vendInv, MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, CommentBox.Text)
               .Completed += CreditorInvoiceEntryHoldPaymentMessageBox_Completed;

        }

        void CreditorInvoiceEntryHoldPaymentMessageBox_Completed(object sender, EventArgs e)
        {
            // On error DialogResult is left unset, so the window stays open.
            if (!Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.DialogResult = true;
            }
        }
    }
}

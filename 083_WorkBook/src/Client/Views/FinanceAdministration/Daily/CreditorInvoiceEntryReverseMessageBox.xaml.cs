/*
 * Shows a dialog that copies or reverses a creditor invoice voucher. The constructor asks the
 * server for the next invoice number suffix, and the reply fills the invoice number box. OK sends
 * the original voucher number, the new voucher and invoice numbers and the option checkboxes to
 * CopyVoucher, then closes the dialog when the call completes. Text changes keep OK disabled while
 * either box still holds the original value.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using WorkBook.Server.Shared;
namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvoiceEntryReverseMessageBox : Controls.CustomChildWindow.WBChildWindow
    {
        public VendInv VendInv { get; set; }

        private string _invoiceNo;
        public string InvoiceNo
        {
            set
            {
                _invoiceNo = value;
                NotifyPropertyChanged("InvoiceNo");
            }
            get { return _invoiceNo; }
        }
        /// <summary>
        /// Captured before any editing: it is the source voucher for CopyVoucher and the value
        /// TextBox_TextChanged compares against.
        /// </summary>
        private string originalVouchNo;
        private readonly CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();
        public CreditorInvoiceEntryReverseMessageBox(VendInv vendInv)
        {
            // The call completes asynchronously, and its handler then writes the suggested number
            // into invoiceNoTextBox.
            domainContext.GetNextInvoiceNum(MainPage.Instance.CurrentCompany.CompID, vendInv.InvNo).Completed += CreditorInvoiceEntryReverseMessageBox_Completed;
            VendInv = vendInv;
            originalVouchNo = VendInv.VouchNo;
            InitializeComponent();
            // Puts the caret after any prefilled voucher text so typing appends to it.
            if (!string.IsNullOrEmpty(this.newVouchNoTextBox.Text))
            {
                this.newVouchNoTextBox.SelectionStart = this.newVouchNoTextBox.Text.Length;
            }
        }

        void CreditorInvoiceEntryReverseMessageBox_Completed(object sender, EventArgs e)
        {
            // The box is filled only when the helper reports no error.
            if (!Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
                int? invoiceNoSuffix = (int?)(sender as InvokeOperation).Value;
                if (invoiceNoSuffix.HasValue && invoiceNoSuffix.Value != 0)
                {
                    // Keeps the part before the first '/' and appends the server suffix, e.g.
                    // "1200/2" with suffix 3 gives "1200/3".
                    invoiceNoTextBox.Text = VendInv.InvNo.Remove(VendInv.InvNo.IndexOf('/')) + "/" + invoiceNoSuffix.Value;
                }
                else 
                {
                // A null or zero suffix appends "/1", e.g. "1200" gives "1200/1".
                invoiceNoTextBox.Text = VendInv.InvNo + "/" +1;
                }
            }
        }
        private void CancelButton_Clicked(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Clicked(object sender, RoutedEventArgs e)
        {
            // Blocks further input until the copy call completes; the completion handler enables
            // the dialog again.
            IsEnabled = false;
            bool chkReverse = (bool)radioReverse.IsChecked ? true : false;
            domainContext.CopyVoucher(MainPage.Instance.CurrentCompany.CompID, originalVouchNo, newVouchNoTextBox.Text,
                invoiceNoTextBox.Text, chkReverse, copyVoucherFileCheckBox.IsChecked.GetValueOrDefault(), SetPostingDate.IsChecked.GetValueOrDefault()).Completed += CreditorInvoiceEntryReversetMessageBox_Completed;
            
        }

        private void CreditorInvoiceEntryReversetMessageBox_Completed(object sender, EventArgs e)
        {
            IsEnabled = true;
            OperationBase operationBase = (OperationBase)sender;
            if (operationBase.HasError)
            {
              var exceptionMassage = operationBase.Error.ParseServerMessage();
                // An error with this key still closes the dialog as successful; any other error
                // leaves it open.
                if ( exceptionMassage.Key == 64459)
                {
                    this.DialogResult = true;
                }
                else 
                {
                    IsEnabled = true;
                }
          
            }
            else 
            {
                this.DialogResult = true;
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // OK is enabled only when both the voucher number and the invoice number differ from
            // the original ones.
            if (newVouchNoTextBox.Text == originalVouchNo || invoiceNoTextBox.Text == VendInv.InvNo)
            {
                okButton.IsEnabled = false;
            }
            else
            {
                okButton.IsEnabled = true;
            }
        }
       
    }
}

/*
 * A dialog that rejects a creditor invoice voucher, identified by the voucher number and company
 * id given to the constructor, with the comment the user types. OK disables the window and sends
 * the reject call. The dialog closes with true on success; on an error it is enabled again so the
 * user can retry or cancel, and Cancel closes with false.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.ReferenceInfo; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class RejectVoucherDlg : WBChildWindow
    {
        private CreditorInvoiceEntryDomainContext domainContext;

        public string VouchNoReject { get; set; }
        public int CompIdReject { get; set; }
        private string comment;
        public string Comment
        {
            get { return comment; }
            set { comment = value; NotifyPropertyChanged("Comment"); }
        }

        public RejectVoucherDlg(string selectedVoucherNo,int selectedCompId)
        {
            InitializeComponent();
            this.VouchNoReject = selectedVoucherNo;
            this.CompIdReject = selectedCompId;
            domainContext = new CreditorInvoiceEntryDomainContext();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            // Comment is null if the user never typed one. The window stays disabled until this
            // call returns, which blocks a duplicate reject.
            var submitOp = domainContext.VendInvRejectVoucher(this.CompIdReject, this.VouchNoReject, this.Comment);
            submitOp.Completed += (s2, e2) =>
            {
                if (submitOp.HasError)
                {
                    this.IsEnabled = true;
                    return;
                }
                DialogResult = true;
            };            
        }
    }
}

/*
 * Child window that rejects a vendor invoice with a comment. The caller sets CompIdReject and
 * VouchNoReject before showing it. OK sends these with Comment to VendInvReject and closes the
 * window with DialogResult true only when that call succeeds.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;

using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.FinanceAdministration.Daily {
    public partial class RejectDlg : WBChildWindow {
        CreditorInvoiceEntryDomainContext domainContext;

        public string VouchNoReject { get; set; }

        public string CreditorReject { get; set; }

        public decimal? AmountReject { get; set; }

        public int CompIdReject { get; set; }

        private string comment;

        public string Comment {
            get { return comment; }
            set { comment = value; NotifyPropertyChanged("Comment"); }
        }

        public RejectDlg() {
            InitializeComponent();
            domainContext = new CreditorInvoiceEntryDomainContext();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e) {
            // Pushes the text box content into Comment now, so the call uses what is typed even if
            // the binding has not yet updated its source.
            CommentTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            // The whole window stays disabled while the call runs, which blocks repeat
            // submissions. On error it is re-enabled and stays open so the user can try again.
            IsEnabled = false;
            domainContext.VendInvReject(CompIdReject, VouchNoReject, Comment).Completed += (s2, e2) => {
                if (((InvokeOperation)s2).HasError) {
                    IsEnabled = true;
                    return;
                }

                this.DialogResult = true;
            };
        }
    }
}

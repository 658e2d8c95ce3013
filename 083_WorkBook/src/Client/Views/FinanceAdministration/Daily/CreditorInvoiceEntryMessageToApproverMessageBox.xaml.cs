/*
 * Dialog for messaging the approver of a voucher. The constructor starts loading earlier messages
 * between the current user and that approver for the voucher and binds them to the grid. Send
 * posts the typed text and closes the dialog with a true result when RIAHelper.CheckError returns
 * false, while Cancel closes it with false. The whole window is disabled while a send is in
 * flight.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Input;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvoiceEntryMessageToApproverMessageBox : WBChildWindow
    {
        CreditorInvoiceEntrySubGridDomainContext domainContext =
            new CreditorInvoiceEntrySubGridDomainContext();
        private string vouchNo;
        private int approverId;
        private string approverName;
        private int compId;

        public CreditorInvoiceEntryMessageToApproverMessageBox(string vouchNo, string approverName, int approverId,
            int compId)
        {
            this.vouchNo = vouchNo;
            this.approverId = approverId;
            this.approverName = approverName;
            this.compId = compId;
            // Load completion only runs the error check; the grid is filled through its binding to
            // MessageEntitySets below.
            domainContext.Load(domainContext.GetPreviouslyMessagesQuery(compId, MainPage.Instance.CurrentAccount.UserID,
                approverId, vouchNo)).Completed += CreditorInvoiceEntryMessageToApproverMessageBox_Completed;
            InitializeComponent();
            vouchNoText.Text = vouchNo;
            approverText.Text = approverName;

            messageGrid.ItemsSource = domainContext.MessageEntitySets;
        }

        void CreditorInvoiceEntryMessageToApproverMessageBox_Completed(object sender, System.EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        private void sendButton_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            // The company sent here is the current company from MainPage, not the compId given to
            // the constructor and used for the history load.
            domainContext.SendMessageToApprover(MainPage.Instance.CurrentCompany.CompID,
                MainPage.Instance.CurrentAccount.UserID, vouchNo, approverId, messageText.Text).Completed +=
                CreditorInvoiceEntryMessageToApproverMessageBoxSubmit_Completed;
        }

        void CreditorInvoiceEntryMessageToApproverMessageBoxSubmit_Completed(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.DialogResult = true;
            }
            // The window is re-enabled whatever the outcome, so after an error the user can edit
            // the text and send again.
            this.IsEnabled = true;
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void messageText_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter sends at once; passing null for sender and args works because the click
                // handler uses neither.
                sendButton_Click(null, null);
            }
        }
    }
}

/*
 * Lets the user pick another employee and moves a voucher's approval from the approver given to
 * the constructor to that employee, through the sub grid context's MoveApprover call. The
 * constructor starts the employee list load and binds the auto-complete box to the context's
 * collection, which fills in as the load completes. OK sends the move once, guarded by isMoving,
 * and the completion handler either closes the window with true or clears the guard so the user
 * can try again.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// Moves a voucher's approval from one approver to another (ApproverSubPage's Move approver button). Not in the
    /// first commit: written from its caller, in the form of CreditorInvoiceEntryAddApproverMessageBox, on the sub grid
    /// context's MoveApprover operation (compId, userId, vouchNo, fromResourceId, toResourceId, comment).
    /// </summary>
    public partial class CreditorInvoiceEntryMoveApprovalMessageBox : WBChildWindow
    {
        CreditorInvoiceEntrySubGridDomainContext domainContext =
                  new CreditorInvoiceEntrySubGridDomainContext();
        private string vouchNo;
        private int fromResourceId;
        private int compId;
        private bool isMoving;

        public CreditorInvoiceEntryMoveApprovalMessageBox(string vouchNo, int fromResourceId, int compId)
        {
            domainContext.Load(domainContext.GetEmpListBasicQuery()).Completed += CreditorInvoiceEntryMoveApprovalMessageBox_Completed;
            this.vouchNo = vouchNo;
            this.fromResourceId = fromResourceId;
            this.compId = compId;
            InitializeComponent();
            ApproverAutoCompleteBox.ItemsSource = domainContext.EmpListBasics;
        }

        void CreditorInvoiceEntryMoveApprovalMessageBox_Completed(object sender, System.EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // isMoving blocks a second request while one is still running; with no employee
            // chosen, the click does nothing.
            if (isMoving || ApproverAutoCompleteBox.SelectedValue == null)
            {
                return;
            }
            int id = 0;
            // The selected value is parsed as the target resource id; if it is not an integer,
            // TryParse leaves id at 0 and that 0 is sent.
            int.TryParse(ApproverAutoCompleteBox.SelectedValue.ToString(), out id);
            isMoving = true;
            domainContext.MoveApprover(compId, MainPage.Instance.CurrentAccount.UserID, vouchNo, fromResourceId, id, messageBox.Text).Completed += CreditorInvoiceEntryMoveApprovalMessageBoxSubmit_Completed;
        }

        void CreditorInvoiceEntryMoveApprovalMessageBoxSubmit_Completed(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.DialogResult = true;
                return;
            }
            // Only a failed move reaches here: the window stays open and the guard is cleared, so
            // OK can send the move again.
            isMoving = false;
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

/*
 * Dialog that adds an approver to a voucher for a company. It loads a basic employee list into the
 * approver picker and keeps the priority checkbox across sessions through app settings. On OK it
 * sends the selected employee id, the typed message and the priority flag to the server. The
 * dialog closes with a true result only when RIAHelper.CheckError returns false for that call.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry;


namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvoiceEntryAddApproverMessageBox : WBChildWindow
    {
        public bool IncreasePriority
        {
            get
            {
                return increasePriority;
            }
            set
            {
                increasePriority = value;
                // Every assignment, including the one in the constructor, writes the value back to
                // the stored setting before raising the change notification.
                SettingHelper.UpdateAppSetting("IncreaseApproverPriority", value);
                NotifyPropertyChanged("IncreasePriority");
            }
        }

        CreditorInvoiceEntrySubGridDomainContext domainContext =
                  new CreditorInvoiceEntrySubGridDomainContext();
        private string vouchNo;
        private int compId;
        private bool isAdding;
        private bool increasePriority;

        public CreditorInvoiceEntryAddApproverMessageBox(string vouchNo, int compId)
        {
            // With no stored setting, the flag defaults to true.
            IncreasePriority = SettingHelper.GetAppSetting<bool?>("IncreaseApproverPriority") ?? true;
            domainContext.Load(domainContext.GetEmpListBasicQuery()).Completed += CreditorInvoiceEntryAddApproverMessageBox_Completed;
            this.vouchNo = vouchNo;
            this.compId = compId;
            InitializeComponent();
            // The entity set is bound now and fills in when the asynchronous employee load
            // completes.
            ApproverAutoCompleteBox.ItemsSource = domainContext.EmpListBasics;
        }

        void CreditorInvoiceEntryAddApproverMessageBox_Completed(object sender, System.EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // Blocks a second submit while the first AddApprover call is still pending.
            if (isAdding)
            {
                return;
            }
            int id= 0;
            if (ApproverAutoCompleteBox.SelectedValue == null)
            {
                return;
            }
            // A value that does not parse leaves id at 0, and that 0 is still sent.
            int.TryParse(ApproverAutoCompleteBox.SelectedValue.ToString(), out id);
            isAdding = true;
            domainContext.AddApprover(compId, MainPage.Instance.CurrentAccount.UserID, vouchNo, id, messageBox.Text, IncreasePriority).Completed += CreditorInvoiceEntryAddApproverMessageBoxSubmit_Completed;
        }

        void CreditorInvoiceEntryAddApproverMessageBoxSubmit_Completed(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.DialogResult = true;
                return;
            }
            // After an error the flag is cleared so the user can press OK again.
            isAdding = false;
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

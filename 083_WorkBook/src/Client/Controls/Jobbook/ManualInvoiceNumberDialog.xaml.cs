/*
 * Finalizes the approval of an invoice using an invoice number the user types. OK validates the
 * number, then calls FinalizeApproval with JobInv's invoice id when JobInv is set, or with
 * InvoiceId otherwise, and shows a progress window tied to the call. When the call completes, the
 * operation is kept in FinalizeApprovalOperation for the caller. The dialog closes with true only
 * if the call had no error.
 */
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Controls.Jobbook
{
    public partial class ManualInvoiceNumberDialog : WBChildWindow
    {
        private JobInvoice jobInvoice;

        private int invoiceId;
        private JobInvoiceDomainContext jobInvoiceDomainContext = new JobInvoiceDomainContext();
        private string invoiceNumber = "";

        public InvokeOperation<InvoiceFinalizeReturnClass> FinalizeApprovalOperation;

        public JobInvoice JobInv
        {
            get { return jobInvoice; }
            set
            {
                // Null and the current value are both ignored, so this setter can't clear JobInv
                // once it is set.
                if (jobInvoice != value && value != null)
                {
                    jobInvoice = value;
                    NotifyPropertyChanged("JobInv");
                }
            }
        }

        public string InvoiceNumber
        {
            get
            {
                return invoiceNumber;
            }
            set
            {
                invoiceNumber = value;
            }
        }

        public int InvoiceId
        {
            get
            {
                return invoiceId;
            }
            set
            {
                invoiceId = value;
            }
        }

        public ManualInvoiceNumberDialog()
        {
            InitializeComponent();
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckForm())
                return;

            this.IsBusy = true;

            // JobInv takes precedence over InvoiceId, and the JobInv object itself is also sent as
            // the last argument.
            InvokeOperation<InvoiceFinalizeReturnClass> invokeOp = jobInvoiceDomainContext.FinalizeApproval(JobInv != null ? JobInv.InvoiceId : InvoiceId, InvoiceNumber, null, JobInv);

            invokeOp.Completed += (ss, ee) =>
            {
                this.IsBusy = false;
                // Stored before the error check, so the caller can inspect the result or the error
                // even when the dialog stays open.
                this.FinalizeApprovalOperation = ss as InvokeOperation<InvoiceFinalizeReturnClass>;
                InvokeOperation op = ss as InvokeOperation;
                if (op.HasError)
                    return;

                this.DialogResult = true;
            };

            new OperationInProgressChildWindow(invokeOp, null, null).Show();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private bool CheckForm()
        {
            bool isAllInputOK = true;
            ValidationHelper.Validate(this.InvoiceNumberText, string.IsNullOrWhiteSpace(this.InvoiceNumberText.Text), EnumMessageBasicSettingHelper.GetMessage(63637), ref isAllInputOK);

            // With neither an invoice object nor a nonzero id, the form is rejected without any
            // message, even if the number is filled in.
            if (JobInv == null && InvoiceId == 0)
                return false;
                
            return isAllInputOK;
        }

    }
}

using Infrastructure.View;
using InvoiceEntity = WorkBook.Server.Services.JobBook.JobInvoice;

namespace WorkBook.Client.Views.Invoice
{
    /// <summary>
    /// The header of a job's invoice (in no file of the first commit; written from its callers): the
    /// job book's invoice tab shows it on its first sub tab (JobInvoice.HeaderTab) with the loaded
    /// invoice; the mail sidebar reads the invoice's debtor from it; the job elements tree opens it by
    /// the route "Invoice/InvoiceHeader" and sets allowShowMessage before it navigates.
    /// </summary>
    public class InvoiceHeader : BaseUserControlView
    {
        /// <summary>
        /// False while the job elements tree opens an invoice (its messages stay unshown); true otherwise.
        /// </summary>
        public static bool allowShowMessage = true;

        private InvoiceEntity invoice;

        /// <summary>
        /// The invoice shown (the view's data context).
        /// </summary>
        public InvoiceEntity Invoice
        {
            get { return this.invoice; }
            set
            {
                this.invoice = value;
                this.DataContext = value;
            }
        }
    }
}

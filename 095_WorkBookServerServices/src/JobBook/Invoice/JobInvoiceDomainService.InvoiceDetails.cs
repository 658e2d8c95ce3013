namespace WorkBook.Server.Services.JobBook.Invoice
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    // The invoice operations the client's JobInvoiceDomainContext calls that the first piece lacks: the invoice's
    // status, internal comment, tax code name and main/sub invoices, the debtor attention change, the approval
    // check, a new invoice contact, the job's resources and whether the job has a partial invoice.
    public partial class JobInvoiceDomainService
    {
        [Invoke()]
        public int GetJobInvoiceStat(int invoiceId)
        {
            return this.DataContext.JobInvoices.Where(i => i.InvoiceId == invoiceId).Select(i => i.Stat).Single();
        }

        // The main invoice's id followed by its sub invoices' ids.
        [Invoke()]
        public int[] GetMainAndSubInvoiceIdList(int mainInvoiceId)
        {
            return this.DataContext.JobInvoices
                .Where(i => i.InvoiceId == mainInvoiceId || i.MainInvId == mainInvoiceId)
                .OrderBy(i => i.InvoiceId == mainInvoiceId ? 0 : 1).ThenBy(i => i.InvoiceId)
                .Select(i => i.InvoiceId).ToArray();
        }

        [Invoke()]
        public string GetTaxCodeName(int taxCodeId)
        {
            return this.DataContext.SalesTaxCodes.Where(t => t.TaxCodeId == taxCodeId).Select(t => t.TaxCode).SingleOrDefault();
        }

        [Invoke()]
        public string GetJobInvoiceInternalComment(int invoiceId)
        {
            return this.DataContext.GetJobInvoiceInternalComment(invoiceId);
        }

        [Invoke()]
        public void UpdateJobInvoiceInternalComment(int invoiceId, string comment)
        {
            var result = this.DataContext.UpdateJobInvoiceInternalComment(CurrentUser.UserID, invoiceId, comment);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        public IQueryable<Ress> GetJobResourceByJobID(int jobID)
        {
            return this.DataContext.GetJobResourceByJobID(CurrentUser.UserID, jobID).AsQueryable();
        }

        // Sets the invoice's debtor attention from its debtor; returns the new attention.
        [Invoke()]
        public string JobInvDebtorattChange(int invoiceId)
        {
            string debtorAttention = null;
            var result = this.DataContext.JobInvDebtorattChange(CurrentUser.UserID, invoiceId, ref debtorAttention);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return debtorAttention;
        }

        // The procedure's message about what stands in the way of approving the invoice (empty when nothing does).
        [Invoke()]
        public string JobInvoiceApproveCheck(int invoiceId)
        {
            string message = null;
            var result = this.DataContext.JobInvoiceApproveCheck(CurrentUser.UserID, invoiceId, ref message);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return message;
        }

        [Invoke()]
        public int? JobInvoiceContactAddNew(int? invoiceId, string contactName, string email)
        {
            int? newContactId = null;
            var result = this.DataContext.JobInvoiceContactAddNew(CurrentUser.UserID, invoiceId, contactName, email, ref newContactId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return newContactId;
        }

        [Invoke()]
        public bool partialInvoiceExistsOnJob(int jobId)
        {
            return this.DataContext.partialInvoiceExistsOnJob(jobId) ?? false;
        }
    }
}

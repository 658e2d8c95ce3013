/*
 * Carries one set of invoice figures for a dirty job in one currency: hours and sale for the
 * closed, draft and approved states, plus internal, external and remaining amounts. All are
 * nullable and fixed at construction. UpdateJobInvoice sums the state figures as they are and
 * turns a zero sum of InvInternal or InvExternal into null. It also subtracts the InvExternal sum
 * from the retainer original amount.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.Jobs.BusinessModel.DirtyJobsContext
{
    public class JobInvoice : BusinessObject
    {
        /// <summary>
        /// Id reads _id from the base class instead of keeping its own value, unlike DirtyJob.Id.
        /// </summary>
        public int Id => _id;
        public DirtyJob DirtyJob { get; }
        public Currency Currency { get; }
        public decimal? InvoiceClosedHours { get; }
        public decimal? InvoiceClosedSale { get; }
        public decimal? InvoiceDraftHours { get; }
        public decimal? InvoiceDraftSale { get; }
        public decimal? InvoiceApprovedHours { get; }
        public decimal? InvoiceApprovedSale { get; }
        public decimal? InvInternal { get; }
        public decimal? InvExternal { get; }
        public decimal? InvRemaining { get; }

        public JobInvoice(
            DirtyJob dirtyJob, 
            Currency currency, 
            decimal? invoiceClosedHours, 
            decimal? invoiceClosedSale, 
            decimal? invoiceDraftHours, 
            decimal? invoiceDraftSale, 
            decimal? invoiceApprovedHours, 
            decimal? invoiceApprovedSale, 
            decimal? invInternal, 
            decimal? invExternal, 
            decimal? invRemaining ) : base(0)
        {
            DirtyJob = dirtyJob;
            Currency = currency;
            InvoiceClosedHours = invoiceClosedHours;
            InvoiceClosedSale = invoiceClosedSale;
            InvoiceDraftHours = invoiceDraftHours;
            InvoiceDraftSale = invoiceDraftSale;
            InvoiceApprovedHours = invoiceApprovedHours;
            InvoiceApprovedSale = invoiceApprovedSale;
            InvInternal = invInternal;
            InvExternal = invExternal;
            InvRemaining = invRemaining;
        }
    }
}

/*
 * Holds one part-invoice amount for a dirty job in a currency. UpdateJobPartInvoice sums
 * PartInvoiceAmount across a list, skipping nulls.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.Jobs.BusinessModel.DirtyJobsContext
{
    public class JobPartInvoice : BusinessObject
    {
        public JobPartInvoice(DirtyJob dirtyJob, Currency currency, decimal? partInvoiceAmount) : base(0)
        {
            DirtyJob = dirtyJob;
            Currency = currency;
            PartInvoiceAmount = partInvoiceAmount;
        }

        public int Id => _id;
        public DirtyJob DirtyJob { get; }
        public Currency Currency { get; }
        public decimal? PartInvoiceAmount { get; }
    }
}

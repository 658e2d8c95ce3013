/*
 * Holds the sale and cost of one vendor invoice for a dirty job in a currency.
 * UpdateExternalPurchases sums them into VendorSale and VendorCost, which count toward the expense
 * totals.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.Jobs.BusinessModel.DirtyJobsContext
{
    public class VendorInvoice : BusinessObject
    {
        public VendorInvoice(DirtyJob dirtyJob, Currency currency, decimal? sale, decimal? cost) : base(0)
        {
            DirtyJob = dirtyJob;
            Currency = currency;
            Sale = sale;
            Cost = cost;
        }

        public int Id => _id;
        public DirtyJob DirtyJob { get; }
        public Currency Currency { get; }
        public decimal? Sale { get; }
        public decimal? Cost { get; }
    }
}

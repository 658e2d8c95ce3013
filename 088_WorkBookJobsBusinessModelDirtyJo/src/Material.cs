/*
 * Holds sale, cost and quantity for material on a dirty job in a currency. UpdateMaterialCost sums
 * them, and MaterialSale and MaterialCost feed the expense totals.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.Jobs.BusinessModel.DirtyJobsContext
{
    /// <summary>
    /// Unlike the other source classes, this one exposes no Id property.
    /// </summary>
    public class Material : BusinessObject
    {
        public Material(DirtyJob dirtyJob, Currency currency, decimal? totalSale, decimal? totalCost, decimal? quantity) : base(0)
        {
            DirtyJob = dirtyJob;
            Currency = currency;
            TotalSale = totalSale;
            TotalCost = totalCost;
            Quantity = quantity;
        }

        public DirtyJob DirtyJob { get; }
        public Currency Currency { get; }
        public decimal? TotalSale { get; }
        public decimal? TotalCost { get; }
        public decimal? Quantity { get; }
    }
}

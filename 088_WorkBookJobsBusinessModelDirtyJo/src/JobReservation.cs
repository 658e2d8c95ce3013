/*
 * Holds time, material and external-expense adjustment amounts for a dirty job in a currency.
 * UpdateJobReservations sums each one into AdjustmentTime, AdjustmentMat and
 * AdjustmentExternalMat, which stay out of the expense totals.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.Jobs.BusinessModel.DirtyJobsContext
{
    public class JobReservation : BusinessObject
    {
        public JobReservation(DirtyJob dirtyJob, Currency currency, decimal? adjustmentTime, decimal? adjustmentMaterial, decimal? adjustmentExternalExpenses) : base(0)
        {
            DirtyJob = dirtyJob;
            Currency = currency;
            AdjustmentTime = adjustmentTime;
            AdjustmentMaterial = adjustmentMaterial;
            AdjustmentExternalExpenses = adjustmentExternalExpenses;
        }

        public int Id => _id;
        public DirtyJob DirtyJob { get; }
        public Currency Currency { get; }
        public decimal? AdjustmentTime { get; }
        public decimal? AdjustmentMaterial { get; }
        public decimal? AdjustmentExternalExpenses { get; }
    }
}

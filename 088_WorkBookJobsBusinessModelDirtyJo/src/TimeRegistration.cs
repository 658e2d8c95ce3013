/*
 * Holds registered hours, sale and cost for a dirty job in a currency. UpdateTimeRegistrations
 * sums them, treating null as 0.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.Jobs.BusinessModel.DirtyJobsContext
{
    public class TimeRegistration : BusinessObject
    {
        /// <summary>
        /// The Hours parameter is stored in RegHrs, and positional callers pass hours first, then
        /// sale, then cost.
        /// </summary>
        public TimeRegistration(DirtyJob dirtyJob, Currency currency, decimal? Hours, decimal? sale, decimal? cost) : base(0)
        {
            DirtyJob = dirtyJob;
            Currency = currency;
            Sale = sale;
            Cost = cost;
            RegHrs = Hours;
        }

        public int Id => _id;
        public DirtyJob DirtyJob { get; }
        public Currency Currency { get; }
        public decimal? Sale { get; }
        public decimal? Cost { get; }
        public decimal? RegHrs { get; }
    }
}

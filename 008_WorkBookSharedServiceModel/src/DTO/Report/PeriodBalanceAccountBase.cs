/*
 * Adds a period balance, a date range and optional comparison figures to a finance account row.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(false)]
    public abstract class PeriodBalanceAccountBase : FinanceAccountBase
    {
        public int LineNumber { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public decimal PeriodBalance { get; set; }
        public DateTime? ComparisonDate { get; set; }
        public decimal? ComparisonPeriodBalance { get; set; }
        /// <summary>
        /// Both differences are plain settable values here, unlike the computed differences in
        /// BudgetBase.
        /// </summary>
        public decimal? DifferenceAmount { get; set; }
        public decimal? DifferencePercentage { get; set; }
    }
}

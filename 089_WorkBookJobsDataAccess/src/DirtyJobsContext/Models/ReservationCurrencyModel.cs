/*
 * Maps JobReservationCurrency, which holds for one reservation id and one currency the currency
 * date, rate and factor. It also holds nullable adjustment amounts and who last updated the row
 * and when.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("JobReservationCurrency")]
    internal class ReservationCurrencyModel
    {
        /// <summary>
        /// This key is not auto-incremented, and together with CurrencyId it forms the key, so the
        /// caller supplies both values.
        /// </summary>
        [PrimaryKey]
        [Alias("ID")]
        public int Id { get; set; }

        [PrimaryKey]
        public int CurrencyId { get; set; }

        public DateTime? CurrencyDate { get; set; }

        public decimal? CurrencyRate { get; set; }

        public decimal? CurrencyFactor { get; set; }

        /// <summary>
        /// The adjustment properties map to Resv* columns, so hand-written SQL must use those
        /// column names.
        /// </summary>
        [Alias("ResvTime")]
        public decimal? AdjustmentTime { get; set; }

        [Alias("ResvMat")]
        public decimal? AdjustmentMaterial { get; set; }

        [Alias("ResvExtExp")]
        public decimal? AdjustmentExternalExpenses { get; set; }

        [Alias("ResvExtExpNet")]
        public decimal? AdjustmentExternalExpensesNet { get; set; }

        [Alias("ResvExtraDiscount")]
        public decimal? AdjustmentExtraDiscount { get; set; }

        public DateTime? UpdateDate { get; set; }

        public int? UpdateRecourceId { get; set; }
    }
}

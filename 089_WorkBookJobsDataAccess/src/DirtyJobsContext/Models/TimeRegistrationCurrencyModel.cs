/*
 * Maps TimeRegCurrency, which holds the nullable cost and sale of one time registration in one
 * currency, keyed by RecId and CurrencyId.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("TimeRegCurrency")]
    internal class TimeRegistrationCurrencyModel
    {
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        [PrimaryKey]
        public int CurrencyId { get; set; }

        public decimal? Cost { get; set; }

        public decimal? Sale { get; set; }
    }
}

/*
 * Maps each row of JobInvExpenditurRefCurrency to a nullable amount for one currency. The row is
 * keyed by the JobInvExpId column together with CurrencyId.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("JobInvExpenditurRefCurrency")]
    internal class InvoicePartialInvoiceCurrencyModel
    {
        [PrimaryKey]
        [Alias("JobInvExpId")]
        public int Id { get; set; }

        [PrimaryKey]
        public int CurrencyId { get; set; }

        public decimal? Amount { get; set; }
    }
}

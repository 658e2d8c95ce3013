/*
 * Four settable decimal totals for UBLInvoice.MonetaryTotal; no code here computes them or keeps
 * them consistent.
 */
namespace WorkBook.Integration.Pagero.Model.UBL
{
    public class UBLMonetary
    {
        public decimal PayableAmount { get; set; }
        public decimal TaxInclusiveAmount { get; set; }
        public decimal TaxExclusiveAmount { get; set; }
        public decimal LinesNetAmount { get; set; }
    }
}

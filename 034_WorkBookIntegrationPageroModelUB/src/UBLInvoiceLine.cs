/*
 * One invoice line's settable fields, kept in UBLInvoice.InvoiceLines; nothing here ties
 * LineNetAmount to Quantity times UnitNetPrice.
 */
namespace WorkBook.Integration.Pagero.Model.UBL
{
    public class UBLInvoiceLine
    {
        public string ID { get; set; }
        public string ItemName { get; set; }
        public string ItemVatCategory { get; set; }
        /// <summary>
        /// Nullable, so a line may carry no VAT percent.
        /// </summary>
        public decimal? ItemVatPercent { get; set; }
        public decimal LineNetAmount { get; set; }
        public decimal Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public decimal UnitNetPrice { get; set; }
    }
}

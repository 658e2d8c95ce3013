/*
 * A typed view for lines of companies whose SalesTaxMethodID is 3. It exposes the VAT fields and
 * the currency amounts, and every property is a pass-through to the wrapped Line.
 * CreditorInvoiceVATEntryLine derives from it, so this member set is also what a VAT entry line
 * offers.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public class CreditorInvoiceLineEuropean : CreditorInvoiceLineBase, ICreditorInvoiceLineVatInformation,
        ICreditorInvoiceLineCurrencyAmounts
    {
        public CreditorInvoiceLineEuropean(CreditorInvoiceLine line) : base(line)
        {
        }

        #region ICreditorInvoiceLineVatInformation Members

        public int? ActivityVATId { get => Line.ActivityVATId; set => Line.ActivityVATId = value; }

        public int? CreditorVATId { get => Line.CreditorVATId; set => Line.CreditorVATId = value; }

        public decimal? VATRate { get => Line.VATRate; set => Line.VATRate = value; }

        /// <summary>
        /// This flag is a non-nullable bool, so it always reads as true or false, unlike the
        /// nullable VAT ids and rates around it.
        /// </summary>
        public bool VATManuallyCorrected { get => Line.VATManuallyCorrected; set => Line.VATManuallyCorrected = value; }

        public decimal? DeductableShare { get => Line.DeductableShare; set => Line.DeductableShare = value; }

        #endregion

        #region ICreditorInvoiceLineCurrencyAmounts Members

        public decimal? NetCurrencyAmount { get => Line.NetCurrencyAmount; set => Line.NetCurrencyAmount = value; }

        public decimal? OriginalCurrencyNetAmount
        {
            get => Line.OriginalCurrencyNetAmount;
            set => Line.OriginalCurrencyNetAmount = value;
        }

        /// <summary>
        /// SaleCurrencyAmount is not part of either interface listed above; it is an extra public
        /// pass-through on this view.
        /// </summary>
        public decimal? SaleCurrencyAmount { get => Line.SaleCurrencyAmount; set => Line.SaleCurrencyAmount = value; }

        public decimal? TotalCurrencyAmount { get => Line.TotalCurrencyAmount; set => Line.TotalCurrencyAmount = value; }

        public decimal? VATCurrencyAmount { get => Line.VATCurrencyAmount; set => Line.VATCurrencyAmount = value; }

        #endregion
    }
}

/*
 * A typed view of a line with LineType 1. Its members are the same as the operating-entry view's:
 * tax, location, sale, currency, base amounts, VAT and miscellaneous fields, each a pass-through
 * to the wrapped Line. It does not override GetDisallowedPropertiesToChange. Its change rules
 * therefore come from CreditorInvoiceLineBase, unlike the operating line, which protects JobId,
 * RequisitionId, ActivityId and PriceFactor itself.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public class CreditorInvoiceProjectEntryLine : CreditorInvoiceLineBase, ICreditorInvoiceLineTaxInformation,
        ICreditorInvoiceLineLocation, ICreditorInvoiceLineSale, ICreditorInvoiceLineCurrencyAmounts,
        ICreditorInvoiceLineAmounts, ICreditorInvoiceLineVatInformation, ICreditorInvoiceMisc
    {
        /// <summary>
        /// This is a per-instance constant set to 1. It matches the check in
        /// ConvertToProjectEntryLine and does not read or change the wrapped line's LineType.
        /// </summary>
        public readonly int LineType = 1;

        public CreditorInvoiceProjectEntryLine(CreditorInvoiceLine line) : base(line)
        {
        }

        #region ICreditorInvoiceLineTaxInformation Members

        public int? TaxCodeId { get => Line.TaxCodeId; set => Line.TaxCodeId = value; }

        public bool TaxEdited { get => Line.TaxEdited; set => Line.TaxEdited = value; }

        /// <summary>
        /// DeductableShare sits with the tax information here, though it is also declared in the
        /// Frontend class's VAT region.
        /// </summary>
        public decimal? DeductableShare { get => Line.DeductableShare; set => Line.DeductableShare = value; }

        #endregion

        #region ICreditorInvoiceLineAmounts Members

        public decimal? NetAmount { get => Line.NetAmount; set => Line.NetAmount = value; }

        public decimal? OriginalNetAmount { get => Line.OriginalNetAmount; set => Line.OriginalNetAmount = value; }

        public decimal? VATAmount { get => Line.VATAmount; set => Line.VATAmount = value; }

        public decimal? PriceFactor { get => Line.PriceFactor; set => Line.PriceFactor = value; }

        #endregion

        #region ICreditorInvoiceLineCurrencyAmounts Members

        public decimal? NetCurrencyAmount { get => Line.NetCurrencyAmount; set => Line.NetCurrencyAmount = value; }

        public decimal? OriginalCurrencyNetAmount
        {
            get => Line.OriginalCurrencyNetAmount;
            set => Line.OriginalCurrencyNetAmount = value;
        }

        public decimal? TotalCurrencyAmount { get => Line.TotalCurrencyAmount; set => Line.TotalCurrencyAmount = value; }

        public decimal? VATCurrencyAmount { get => Line.VATCurrencyAmount; set => Line.VATCurrencyAmount = value; }

        #endregion

        #region ICreditorInvoiceLineSale Members

        public decimal? SaleAmount { get => Line.SaleAmount; set => Line.SaleAmount = value; }

        public decimal? SaleCurrencyAmount { get => Line.SaleCurrencyAmount; set => Line.SaleCurrencyAmount = value; }

        #endregion

        #region ICreditorInvoiceLineLocation Members

        public int? StateId { get => Line.StateId; set => Line.StateId = value; }

        public int? CountyId { get => Line.CountyId; set => Line.CountyId = value; }

        public int? CountryId { get => Line.CountryId; set => Line.CountryId = value; }

        #endregion

        #region ICreditorInvoiceMisc Members

        /// <summary>
        /// BasedOnAmount is an int? even though the other amount fields are decimals.
        /// </summary>
        public int? BasedOnAmount { get => Line.BasedOnAmount; set => Line.BasedOnAmount = value; }

        public string Description { get => Line.Description; set => Line.Description = value;
        }
        public bool? Correction { get => Line.Correction; set => Line.Correction = value; }

        #endregion

        #region ICreditorInvoiceLineVatInformation Members

        public int? CreditorVATId { get => Line.CreditorVATId; set => Line.CreditorVATId = value; }

        public int? ActivityVATId { get => Line.ActivityVATId; set => Line.ActivityVATId = value; }

        public decimal? VATRate { get => Line.VATRate; set => Line.VATRate = value; }

        /// <summary>
        /// This non-nullable flag always reads as true or false.
        /// </summary>
        public bool VATManuallyCorrected { get => Line.VATManuallyCorrected; set => Line.VATManuallyCorrected = value; }

        #endregion
    }
}

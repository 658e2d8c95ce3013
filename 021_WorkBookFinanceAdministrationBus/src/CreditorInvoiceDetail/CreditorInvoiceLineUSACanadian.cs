/*
 * A typed view for lines of companies whose SalesTaxMethodID is not 3. It exposes tax code,
 * location, sale, currency, base amounts and miscellaneous text fields. Every property is a
 * pass-through to the wrapped Line, so reads and writes act on the line directly. It offers no VAT
 * id or VAT rate fields; the only VAT-style value is DeductableShare, placed with the tax
 * information.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public class CreditorInvoiceLineUSACanadian : CreditorInvoiceLineBase, ICreditorInvoiceLineTaxInformation,
        ICreditorInvoiceLineLocation, ICreditorInvoiceLineSale, ICreditorInvoiceLineCurrencyAmounts,
        ICreditorInvoiceLineAmounts, ICreditorInvoiceMisc
    {
        public CreditorInvoiceLineUSACanadian(CreditorInvoiceLine line) : base(line)
        {
        }

        #region ICreditorInvoiceLineTaxInformation Members

        public int? TaxCodeId { get => Line.TaxCodeId; set => Line.TaxCodeId = value; }

        /// <summary>
        /// TaxEdited is a non-nullable bool, so it always has a value, while the other tax fields
        /// can be null.
        /// </summary>
        public bool TaxEdited { get => Line.TaxEdited; set => Line.TaxEdited = value; }

        public decimal? DeductableShare { get => Line.DeductableShare; set => Line.DeductableShare = value; }

        #endregion

        #region ICreditorInvoiceLineLocation Members

        public int? StateId { get => Line.StateId; set => Line.StateId = value; }

        public int? CountyId { get => Line.CountyId; set => Line.CountyId = value; }

        public int? CountryId { get => Line.CountryId; set => Line.CountryId = value; }

        #endregion

        #region ICreditorInvoiceLineSale Members

        /// <summary>
        /// BasedOnAmount is an int?, not a decimal like the amounts around it, and it is passed
        /// through unchanged.
        /// </summary>
        public int? BasedOnAmount { get => Line.BasedOnAmount; set => Line.BasedOnAmount = value; }

        public decimal? SaleAmount { get => Line.SaleAmount; set => Line.SaleAmount = value; }

        public decimal? SaleCurrencyAmount { get => Line.SaleCurrencyAmount; set => Line.SaleCurrencyAmount = value; }

        /// <summary>
        /// Although it sits in the sale region, this property is what satisfies TotalCurrencyAmount
        /// for ICreditorInvoiceLineCurrencyAmounts.
        /// </summary>
        public decimal? TotalCurrencyAmount { get => Line.TotalCurrencyAmount; set => Line.TotalCurrencyAmount = value; }

        #endregion

        #region ICreditorInvoiceLineCurrencyAmounts Members

        public decimal? NetCurrencyAmount { get => Line.NetCurrencyAmount; set => Line.NetCurrencyAmount = value; }

        public decimal? OriginalCurrencyNetAmount
        {
            get => Line.OriginalCurrencyNetAmount;
            set => Line.OriginalCurrencyNetAmount = value;
        }

        public decimal? VATCurrencyAmount { get => Line.VATCurrencyAmount; set => Line.VATCurrencyAmount = value; }

        #endregion

        #region ICreditorInvoiceLineAmounts Members

        public decimal? NetAmount { get => Line.NetAmount; set => Line.NetAmount = value; }
        public decimal? OriginalNetAmount { get => Line.OriginalNetAmount; set => Line.OriginalNetAmount = value; }
        public decimal? VATAmount { get => Line.VATAmount; set => Line.VATAmount = value; }

        /// <summary>
        /// PriceFactor completes ICreditorInvoiceLineAmounts.
        /// </summary>
        public decimal? PriceFactor { get => Line.PriceFactor; set => Line.PriceFactor = value; }

        #endregion

        #region ICreditorInvoiceMisc Members

        public string Description { get => Line.Description; set => Line.Description = value;
        }
        /// <summary>
        /// Correction is a nullable bool, so it can read as true, false or null.
        /// </summary>
        public bool? Correction { get => Line.Correction; set => Line.Correction = value; }

        #endregion
    }
}

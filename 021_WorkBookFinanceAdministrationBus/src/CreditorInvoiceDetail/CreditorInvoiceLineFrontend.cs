/*
 * An abstract base that exposes, as pass-through properties on the wrapped Line, a set of
 * purchase-order, currency, location, tax, VAT and sale fields. The region headings name line
 * interfaces, but this class declares none of them. A derived type that lists such an interface
 * can have it satisfied by these inherited members. Only derived types can be created, through the
 * protected-by-abstraction constructor below.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public abstract class CreditorInvoiceLineFrontend : CreditorInvoiceLineBase
    {
        public CreditorInvoiceLineFrontend(CreditorInvoiceLine line) : base(line)
        {
        }

        #region ICreditorInvoiceLinePurchaseOrderInformation Members

        public int? RequisitionId { get => Line.RequisitionId; set => Line.RequisitionId = value; }
        public int? TaskId { get => Line.TaskId; set => Line.TaskId = value; }
        public int? ActivityId { get => Line.ActivityId; set => Line.ActivityId = value; }

        public decimal? OriginalCurrencyNetAmount
        {
            get => Line.OriginalCurrencyNetAmount;
            set => Line.OriginalCurrencyNetAmount = value;
        }

        public decimal? NetCurrencyAmount { get => Line.NetCurrencyAmount; set => Line.NetCurrencyAmount = value; }

        public decimal? VATCurrencyAmount { get => Line.VATCurrencyAmount; set => Line.VATCurrencyAmount = value; }

        public decimal? TotalCurrencyAmount { get => Line.TotalCurrencyAmount; set => Line.TotalCurrencyAmount = value; }

        #endregion

        #region ICreditorInvoiceLineLocation Members

        /// <summary>
        /// StateId and CountyId are present here, but CountryId is not, so this set does not cover
        /// all of ICreditorInvoiceLineLocation.
        /// </summary>
        public int? StateId { get => Line.StateId; set => Line.StateId = value; }

        public int? CountyId { get => Line.CountyId; set => Line.CountyId = value; }

        #endregion

        #region ICreditorInvoiceLineTaxInformation Members

        public int? TaxCodeId { get => Line.TaxCodeId; set => Line.TaxCodeId = value; }

        #endregion

        #region ICreditorInvoiceLineVatInformation Members

        public int? ActivityVATId { get => Line.ActivityVATId; set => Line.ActivityVATId = value; }

        public int? CreditorVATId { get => Line.CreditorVATId; set => Line.CreditorVATId = value; }

        public decimal? DeductableShare { get => Line.DeductableShare; set => Line.DeductableShare = value; }

        public decimal? VATRate { get => Line.VATRate; set => Line.VATRate = value; }

        #endregion

        #region ICreditorInvoiceLineSale Members

        /// <summary>
        /// PriceFactor appears here under the sale region, whereas in the interfaces file it
        /// belongs to ICreditorInvoiceLineAmounts.
        /// </summary>
        public decimal? PriceFactor { get => Line.PriceFactor; set => Line.PriceFactor = value; }

        public decimal? SaleCurrencyAmount { get => Line.SaleCurrencyAmount; set => Line.SaleCurrencyAmount = value; }

        #endregion
    }
}

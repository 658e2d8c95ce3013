/*
 * A typed view of a line with LineType 2, exposing tax, location, sale, currency, base amount, VAT
 * and miscellaneous fields as pass-throughs to the wrapped Line. It also overrides
 * GetDisallowedPropertiesToChange. That method builds a fixed list of protected fields and, when a
 * change set is given, narrows it to the protected fields actually being changed. The result tells
 * the caller which requested edits this kind of line refuses.
 */
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public class CreditorInvoiceOperatingEntryLine : CreditorInvoiceLineBase, ICreditorInvoiceLineTaxInformation,
        ICreditorInvoiceLineLocation, ICreditorInvoiceLineSale, ICreditorInvoiceLineCurrencyAmounts,
        ICreditorInvoiceLineAmounts, ICreditorInvoiceLineVatInformation, ICreditorInvoiceMisc
    {
        /// <summary>
        /// This is a per-instance constant set to 2. It is independent of the wrapped line's own
        /// LineType, but matches the value ConvertToOperatingEntryLine demands.
        /// </summary>
        public readonly int LineType = 2;

        public CreditorInvoiceOperatingEntryLine(CreditorInvoiceLine line) : base(line)
        {
        }

        #region ICreditorInvoiceLineTaxInformation Members

        public int? TaxCodeId { get => Line.TaxCodeId; set => Line.TaxCodeId = value; }

        public bool TaxEdited { get => Line.TaxEdited; set => Line.TaxEdited = value; }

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

        public int? BasedOnAmount { get => Line.BasedOnAmount; set => Line.BasedOnAmount = value; }

        public string Description { get => Line.Description; set => Line.Description = value;
        }
        public bool? Correction { get => Line.Correction; set => Line.Correction = value; }

        #endregion

        #region ICreditorInvoiceLineVatInformation Members

        public int? CreditorVATId { get => Line.CreditorVATId; set => Line.CreditorVATId = value; }

        public int? ActivityVATId { get => Line.ActivityVATId; set => Line.ActivityVATId = value; }

        public decimal? VATRate { get => Line.VATRate; set => Line.VATRate = value; }

        public bool VATManuallyCorrected { get => Line.VATManuallyCorrected; set => Line.VATManuallyCorrected = value; }

        #endregion

        /// <summary>
        /// The method returns the protected property names that appear in the given change set.
        /// When changes is null, it returns the whole protected list.
        /// </summary>
        public override List<string> GetDisallowedPropertiesToChange(HashSet<string> changes,bool skipPriceFactorCheck = false)
        {
            // JobId, RequisitionId and ActivityId are always protected on this line type.
            var disallowedChanges = new List<string> { "JobId", "RequisitionId", "ActivityId" };

            // PriceFactor is protected unless the caller sets skipPriceFactorCheck to true.
            if (!skipPriceFactorCheck)
            {
                disallowedChanges.Add("PriceFactor");
            }
         
            // An empty set yields an empty list, while null skips the filtering entirely.
            if (changes != null)
            {
                // Join keeps each name that is in both sequences, in the order of changes. For
                // example, changes {"JobId", "Description", "PriceFactor"} with the default flag
                // gives ["JobId", "PriceFactor"]. With the flag set to true, it gives ["JobId"].
                // Neither sequence holds duplicates, so no name appears twice.
                disallowedChanges = changes.Join(disallowedChanges, x => x, y => y, (x, y) => x).ToList();
            }

            return disallowedChanges;
        }
    }
}

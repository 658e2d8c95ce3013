/*
 * Holds one special sales tax code record as plain settable properties, keyed by SpecialTaxCodeId,
 * with optional parent, jurisdiction and debtor or creditor account links alongside their display
 * texts.
 */
using System.Web;
using System.Data.Linq;
using System.Linq.Expressions;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;

namespace WorkBook.Server.Services.Setup.Tax
{
    public class SpecialSalesTax
    {
        /// <summary>
        /// The DataAnnotations Key attribute marks this property as the record's identity for
        /// frameworks that read that attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int SpecialTaxCodeId { get; set; }
        public int SalesTaxCountryID { get; set; }
        public string TaxCode { get; set; }
        public string TaxCodeDescription { get; set; }
        public string TaxName { get; set; }
        public int LevelNumber { get; set; }
        /// <summary>
        /// Nullable, so a code can carry no parent id at all instead of a zero.
        /// </summary>
        public int? ParentTaxCodeId { get; set; }
        public int? JurisdictionId { get; set; }
        public bool TaxOnTax { get; set; }
        public bool IsActive { get; set; }
        public int TaxCodeAccountId { get; set; }
        public int CompId { get; set; }
        /// <summary>
        /// These account ids are not tied to the description strings below by the class itself.
        /// </summary>
        public int? DebtorAccId { get; set; }
        public int? CreditorAccId { get; set; }
        public string DebtorAccDesc { get; set; }
        public string CreditorAccDesc { get; set; }
        public string JurisdictionCode { get; set; }
        public string JurisdictionName { get; set; }
        public string JurisdictionDisplayText { get; set; }
    }
}

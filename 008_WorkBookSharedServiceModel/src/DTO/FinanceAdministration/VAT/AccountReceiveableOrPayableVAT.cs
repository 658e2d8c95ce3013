/*
 * Maps a company's receivable-or-payable VAT code to the ArpVat table. Its flags choose whether
 * the code applies to debtors, creditors, vendor invoice VAT lines and manual correction.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

// ReSharper disable InconsistentNaming

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT
{
    [OpenApiExport]
    [Alias("ArpVat")]
    public class AccountReceiveableOrPayableVAT
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ArpVatId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("ArpVatCd")]
        public string VATCode { get; set; }

        [Alias("ArpVatName")]
        public string VATName { get; set; }

        [Alias("ExtCode")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// ExternalType is nullable, so a code may have no external type. The attribute ties its
        /// values to wbEnum rows by HeaderId.
        /// </summary>
        [Alias("ExtType")]
        [ForeignKeyInformation(typeof(DTO.Core.Helpers.wbEnum), "HeaderId", value: 520)]
        public int? ExternalType { get; set; }

        [Alias("UseOnDebtor")]
        public bool Debtor { get; set; }

        [Alias("UseOnCreditor")]
        public bool Creditor { get; set; }

        [Alias("UseOnVendInvVatLine")]
        public bool VendorInvoiceVatLine { get; set; }

        /// <summary>
        /// The alias string is the stored column name and must be kept exactly as written.
        /// </summary>
        [Alias("UseOnManualllyCorrection")]
        public bool ManualCorrectionCode { get; set; }
    }
}

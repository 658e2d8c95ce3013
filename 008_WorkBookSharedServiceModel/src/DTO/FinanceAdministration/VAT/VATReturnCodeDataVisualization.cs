/*
 * Shapes one row of VAT return data for a company. Each row covers a source entry, given by type,
 * id and description, with its job, voucher, journal, invoice and posting details. It also holds
 * the activity and its VAT codes, the net and VAT amounts and percentage, the VAT return code with
 * its own amounts, and the Arp and finance accounts involved. Only CompanyId is non-nullable, so
 * every other value may come back null.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT
{
    [DatabaseFunctionOutput("VATReturnCodeData")]
    public class VATReturnCodeDataVisualization
    {
        /// <summary>
        /// CompanyId carries both ServiceStack's ForeignKey, which OrmLite turns into a constraint
        /// when it creates a table from this type, and the project's ForeignKeyInformation.
        /// </summary>
        [ForeignKey(typeof(DTO.Core.Company))]
        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id", "", 0)]
        public int CompanyId { get; set; }
        public int? EntryType { get; set; }
        public int? EntryId { get; set; }
        public string EntryTypeDescription { get; set; }

        /// <summary>
        /// Alias maps JobId to the JobID column. Properties without an Alias match their column
        /// names exactly.
        /// </summary>
        [Alias("JobID")]
        public int? JobId { get; set; }
        public string JobName { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherType { get; set; }
        public int? JournalNumber { get; set; }
        /// <summary>
        /// CreditNote and Export are nullable bools, so a missing value stays null instead of
        /// becoming false.
        /// </summary>
        public bool? CreditNote { get; set; }
        public bool? Export { get; set; }

        public DateTime? InvoiceDate { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? PostDate { get; set; }
        public int? PhaseNumber { get; set; }
        public int? LineNumber { get; set; }

        public int? ActivityNumber { get; set; }
        public string ActivityDescription { get; set; }
        public int? GoodsOrServices { get; set; }
        public string ArpVat { get; set; }
        public string ActivityVat { get; set; }
        /// <summary>
        /// NetAmount, VatAmount and VatPct belong to the entry, while ReturnNetAmount and
        /// ReturnVatAmount are separate columns. Nothing here derives one set from the other.
        /// </summary>
        public decimal? NetAmount { get; set; }
        public decimal? VatAmount { get; set; }
        public decimal? VatPct { get; set; }
        /// <summary>
        /// Sign is a string, not a number.
        /// </summary>
        public string Sign { get; set; }

        public string VATReturnCode { get; set; }
        public decimal? ReturnNetAmount { get; set; }
        public decimal? ReturnVatAmount { get; set; }
        public string Description { get; set; }
        public string ArpAccountNumber { get; set; }
        public string ArpAccountName { get; set; }
        public int? ArpAccountType { get; set; }

        public int? ArpAccountId { get; set; }
        public string ArpAccountTypeDescription { get; set; }
        public string ArpAccountPublicRegistrationNo { get; set; }

        /// <summary>
        /// The FinAccount columns are renamed to FinanceAccount properties, while the Arp account
        /// properties keep their column names unchanged.
        /// </summary>
        [Alias("FinAccountID")]
        public int? FinanceAccountId { get; set; }

        [Alias("FinAccountNumber")]
        public string FinanceAccountNumber { get; set; }

        [Alias("FinAccountName")]
        public string FinanceAccountName { get; set; }

        [Alias("FinAccountType")]
        public int? FinanceAccountType { get; set; }

        [Alias("FinAccountTypeDescription")]
        public string FinanceAccountTypeDescription { get; set; }
    }
}

/*
 * Maps a company's VAT header in the VatHdr table. It pairs one receivable-or-payable VAT code
 * with one activity VAT code and names the VAT, debit and credit finance accounts. It also holds
 * treatment flags and VAT return codes. VATRate rows point back to it through VATHeaderId.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

// ReSharper disable InconsistentNaming

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT
{
    [Alias("VatHdr")]
    public class VATHeader
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("VatHdrId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Both code links are non-nullable, while the three account links below may be null.
        /// </summary>
        [Alias("ArpVatId")]
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), "Id")]
        public int ArpVATId { get; set; }

        [Alias("ActVatId")]
        [ForeignKeyInformation(typeof(ActivityVAT), "Id")]
        public int ActivityVATId { get; set; }

        [Alias("VatAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? VATAccountId { get; set; }

        [Alias("DebitAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? DebitAccountId { get; set; }

        [Alias("CreditAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? CreditAccountId { get; set; }

        [Alias("IsExport")]
        public bool Export { get; set; }
        [Alias("IsAmountIncl")]
        public bool AmountIncluded { get; set; }
        public bool ReverseCharge { get; set; }
        public bool GoodsOrServicesRequired { get; set; }

        /// <summary>
        /// The return codes are nullable ints with no foreign-key attribute. The net codes keep
        /// their default column names, and the VAT codes use aliases ending in Vat.
        /// </summary>
        public int? VATReturnCodeNet { get; set; }

        [Alias("VATReturnCodeVat")]
        public int? VATReturnCodeVAT { get; set; }

        public int? VATReturnCodeCreditNet { get; set; }

        [Alias("VATReturnCodeCreditVat")]
        public int? VATReturnCodeCreditVAT { get; set; }

        [Alias("VATReturnCodeVatExport")]
        public int? VATReturnCodeVATExport { get; set; }

        /// <summary>
        /// The property says Creditor while the column alias says Credit; the alias decides which
        /// column is stored.
        /// </summary>
        [Alias("VATReturnCodeCreditVatExport")]
        public int? VATReturnCodeCreditorVATExport { get; set; }
    }
}

/*
 * Maps the VendInvDtl table through only five columns: key, company, voucher number, line type and
 * parent invoice link. CreditorInvoiceDetailModel maps the same table with its full column set.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("VendInvDtl")]
    public class CreditorInvoiceDetailBasicModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(CompanyModel), "Id")]
        public int CompanyId { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }
        
        [Description("Enum 371")]
        [GeneratedTypeOverride("wb.EnumType")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 371)]
        public int LineType { get; set; }
        
        /// <summary>
        /// InvoiceId is nullable, so a detail row can exist without a VendInvRecId link.
        /// </summary>
        [Alias("VendInvRecId")]
        [ForeignKeyInformation(typeof(CreditorInvoiceModel))]
        public int? InvoiceId { get; set; }
    }
}

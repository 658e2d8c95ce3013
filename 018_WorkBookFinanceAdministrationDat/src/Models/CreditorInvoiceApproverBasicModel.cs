/*
 * Maps one row of the VendInvApprover table for OrmLite. Each row pairs a company and voucher
 * number with a role and a resource, and has an auto-increment RecordID key and an IsDeleted flag.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("VendInvApprover")]
    public class CreditorInvoiceApproverBasicModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordID")]
        public int Id { get; set; }
        [Alias("IsDeleted")] public bool Deleted { get; set; }
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")] public int CompanyId { get; set; }
        [Alias("VouchNo")] public string VoucherNumber { get; set; }
        /// <summary>
        /// RoleId has no Alias, so its column is named RoleId. Its foreign-key note names wbEnum's
        /// HeaderId with 651.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 651)] public int RoleId { get; set; }
        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(Resource), "Id")] public int ResourceId { get; set; }
    }
}

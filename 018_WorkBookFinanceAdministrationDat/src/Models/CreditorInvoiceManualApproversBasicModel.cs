/*
 * Maps the VendInvManualApprovers table, where each row ties one resource to a company and voucher
 * number under an auto-increment RecId key. Unlike CreditorInvoiceApproverBasicModel, it has no
 * role and no deleted flag.
 */
using ServiceStack.DataAnnotations;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("VendInvManualApprovers")]
    public class CreditorInvoiceManualApproversBasicModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
        
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }
        
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }
        
        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { get; set; }
    }
}

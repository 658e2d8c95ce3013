/*
 * Maps one row of the JobReqDtlVendInvDtl table for OrmLite. Id has no Alias, so its column keeps
 * the name Id, and the database assigns its value.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using DM = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("JobReqDtlVendInvDtl")]
    [Description("A linking object representing a link between a purchase order detail and a creditor invoice detail")]
    public class PurchaseOrderCreditorInvoiceLinkModel
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// VendorInvoiceDetailId is not nullable, so every link row carries a
        /// CreditorInvoiceDetailModel id.
        /// </summary>
        [Alias("VendInvDtlId")]
        [ForeignKeyInformation(typeof(CreditorInvoiceDetailModel), nameof(CreditorInvoiceDetailModel.Id))]
        public int VendorInvoiceDetailId { get; set; }
    }
}

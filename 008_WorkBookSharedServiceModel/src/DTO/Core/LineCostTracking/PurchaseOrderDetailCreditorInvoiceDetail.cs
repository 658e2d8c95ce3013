/*
 * Link table row joining one purchase order line to one creditor invoice line for an activity. The
 * invoice side is called vendor invoice in the property and the column alias, but its
 * ForeignKeyInformation points at CreditorInvoiceDetail.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    [Alias("JobReqDtlVendInvDtl")]
    [Description("A linking object representing a link between a purchase order detail and a creditor invoice detail")]
    public class PurchaseOrderDetailCreditorInvoiceDetail
    {
        /// <summary>
        /// Has no Alias, so the column is named Id, and the database assigns the value on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("JobReqDtlId")]
        [ForeignKeyInformation(typeof(PurchaseOrderDetail), "Id", "", 0)]
        public int PurchaseOrderDetailId { get; set; }

        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        public int ActivityId { get; set; }

        [Alias("VendInvDtlId")]
        [ForeignKeyInformation(typeof(CreditorInvoiceDetail), "Id", "", 0)]
        public int VendorInvoiceDetailId { get; set; }

        /// <summary>
        /// Explicit parameterless constructor, which stays available to serializers and the ORM
        /// even if constructors with parameters are added later.
        /// </summary>
        public PurchaseOrderDetailCreditorInvoiceDetail()
        {
        }
    }
}

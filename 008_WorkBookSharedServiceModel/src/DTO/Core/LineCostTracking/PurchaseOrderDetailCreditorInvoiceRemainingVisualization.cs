/*
 * Read model giving, for each purchase order line, the value left after vendor invoice amounts are
 * subtracted. It also carries the line's activity and subject.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    [Description("Specifying how much value is on a purchase order line when subtracting value on vendor invoices")]
    public class PurchaseOrderDetailCreditorInvoiceRemainingVisualization
    {
        [Description("The ID of the purchase order detail")]
        [ForeignKeyInformation(typeof(PurchaseOrderDetail), "Id", "", 0)]
        public int Id { get; set; }
        /// <summary>
        /// The type is a signed decimal that cannot be null, so an unset value reads as 0, and
        /// nothing here limits its range.
        /// </summary>
        [Description("Remaining value on detail line")]
        public decimal RemainingCost { get; set; }
        [Description("The activity ID of the PO detail")]
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        public int? ActivityId { get; set; }
        [Description("The subject of the purchase order line")]
        public string LineSubject { get; set; }
    }
}

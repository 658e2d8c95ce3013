/*
 * Flat read model with one row per purchase order line. It gives the line's subject and task, the
 * linked price quote line number and text, the activity, and the purchase order and vendor invoice
 * amounts, each in both purchase order currency and company currency. Budgeted marks whether the
 * line has a price quote link, and the price quote fields can be null.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    [Description("An overview of amount and invoiced by purchase order line in purchase order and company currencies")]
    public class PurchaseOrderCostByLineOverviewVisualization
    {
        [Description("The ID of the purchase order detail")]
        [ForeignKeyInformation(typeof(PurchaseOrderDetail), "Id", "", 0)]
        public int? Id { get; set; }
        [Description("The line number of the price quote activity")]
        public int? JobPriceActivityNumber { get; set; }
        [Description("The activity text of the price quote")]
        public string JobPriceText { get; set; }
        [Description("The subject of the purchase order line")]
        public string LineSubject { get; set; }
        [Description("The task text of the purchase order line")]
        public string LineTask { get; set; }
        [Description("The activity ID of the PO detail")]
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        public int? ActivityId { get; set; }
        /// <summary>
        /// None of the four amounts can be null; an unset amount reads as 0.
        /// </summary>
        [Description("Value on purchase order line")]
        public decimal PurchaseOrderCost { get; set; }
        [Description("Value on purchase order line in company currency")]
        public decimal PurchaseOrderCostCompanyCurrency { get; set; }
        [Description("Value spent on vendor invoice lines")]
        public decimal VendorInvoiceCost { get; set; }
        [Description("Value spent on vendor invoice lines in company currency")]
        public decimal VendorInvoiceCostCompanyCurrency { get; set; }
        [Description("True if there is a link to a price quote line")]
        public bool Budgeted { get; set; }
    }
}

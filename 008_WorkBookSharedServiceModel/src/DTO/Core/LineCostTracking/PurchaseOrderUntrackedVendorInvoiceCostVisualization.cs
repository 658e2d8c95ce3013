/*
 * Read model summing vendor invoice value per activity, for invoices created from a purchase order
 * without links. It is keyed by ActivityId alone, since no purchase order line is involved.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    [Description("Specifies expenditures by activity on vendor invoices created from a purchase order without any links")]
    public class PurchaseOrderUntrackedVendorInvoiceCostVisualization
    {
        [Description("The activity ID")]
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        public int ActivityId { get; set; }
        [Description("Value spent on vendor invoice lines")]
        public decimal VendorInvoiceCost { get; set; }
    }
}

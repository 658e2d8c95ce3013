/*
 * Read model pairing a purchase order line Id with the vendor invoice value spent on that line, in
 * purchase order currency. It has no table alias and no key of its own.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    [Description("Object specifying how much has been used on vendor invoices in purchase order currency on a purchase order detail")]
    public class PurchaseOrderDetailVendorInvoiceCostVisualization
    {
        [Description("The ID of the purchase order detail")]
        [ForeignKeyInformation(typeof(PurchaseOrderDetail), "Id", "", 0)]
        public int Id { get; set; }
        [Description("Value spent on vendor invoice lines")]
        public decimal VendorInvoiceCost { get; set; }
    }
}

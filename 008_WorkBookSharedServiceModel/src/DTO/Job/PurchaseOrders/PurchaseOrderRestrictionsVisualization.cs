/*
 * Holds flags that report which operations on a purchase order's details may be restricted, each a
 * plain bool. The Description attributes document the type and its properties for ServiceStack
 * metadata.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

[Description("Holds information about potential restrictions on what can be done with the purchase order detail")]
public class PurchaseOrderRestrictionsVisualization
{
    [Description("True if the purchase order has lines")]
    public bool HasLines { get; set; }

    /// <summary>
    /// A flag left at its default of false reports no restriction of that kind.
    /// </summary>
    [Description("True if there are amount values cached from before amount specification was disabled")]
    public bool HasCachedValues { get; set; }
    
    [Description("True if there are links between the purchase order detail and a price quote line")]
    public bool HasPriceQuoteLinks { get; set; }
    
    [Description("True if there are links between the purchase order detail and a vendor invoice detail")]
    public bool HasVendorInvoiceLinks { get; set; }
    
    [Description("True if there are lines on the PO with override rates")]
    public bool HasLineOverrideRates { get; set; }
}

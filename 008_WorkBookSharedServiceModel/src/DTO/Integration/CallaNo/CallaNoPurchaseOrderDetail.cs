/*
 * One purchase order detail built from an import line. It has its own supplier, item, amounts and
 * spots but no dates, which belong to the owning CallaNoPurchaseOrder. SpotLinkId pairs it with
 * the price quote line made from the same import line.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    [DatabaseTable(false)]
    [Description("GaleForceMedia data used to generate the purchase order details.")]
    public class CallaNoPurchaseOrderDetail
    {
        [Description("The GaleForceMedia line ID. This unique identifier is used to track purchase order details compared to price quote lines.")]
        public string SpotLinkId { get; set; }
        /// <summary>
        /// The Alias names the column CallaNoPurchaseOrderId, although the value it holds is the
        /// string buy order number, not a numeric Id.
        /// </summary>
        [Alias("CallaNoPurchaseOrderId")]
        [Description("The GaleForceMedia buy order number. Used with 'VendorId' as the first part of a composite key.")]
        public string CallaNoBuyOrderNumber { get; set; }
        /// <summary>
        /// Example of the composite key: order A12 with suppliers 5 and 7 gives two distinct keys,
        /// (A12, 5) and (A12, 7).
        /// </summary>
        [Description("The GaleForceMedia line's vendor ID. Equivalent to the purchase order detail's supplier as mapped by supplier ID. Used with 'CallaNoBuyOrderNumber' as the second part of a composite key.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int SupplierId { get; set; }
        [Description("The GaleForceMedia line's item ID. Equivalent to the purchase order details's activity as mapped by external reference in the activity setup.")]
        [ForeignKeyInformation(typeof(Activity), "ExternalReference", "", 0)]
        public string ItemId { get; set; }
        [Description("The GaleForceMedia line's gross amount. Equivalent to the purchase order detail's total sale. Calculated by adding purchase and extra.")]
        public decimal GrossAmount { get; set; }
        [Description("The GaleForceMedia line's net cost. Equivalent to the purchase order details's total")]
        public decimal NetCost { get; set; }
        [Description("The GaleForceMedia line's spots. Equivalent to the purchase order details's number of units.")]
        public decimal Spots { get; set; }
    }
}

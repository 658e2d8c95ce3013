/*
 * A stored row with an auto-increment Id that ties one import line, identified by SpotLinkId and
 * buy order number, to a purchase order and the detail generated for it. It mirrors
 * CallaNoPriceQuoteLineLink, so the same SpotLinkId can be followed to both the quote row and the
 * order detail.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    [Description("Established links between purchase order details and their unique identifier from GaleForceMedia.")]
    public class CallaNoPurchaseOrderDetailLink
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [Description("The GaleForceMedia line ID.")]
        public string SpotLinkId { get; set; }
        [Description("The GaleForceMedia buy order number.")]
        public string CallaNoBuyOrderNumber { get; set; }
        [Description("The purchase order ID tied to a GaleForceMedia import.")]
        [ForeignKeyInformation(typeof(PurchaseOrder), "Id", "", 0)]
        public int PurchaseOrderId { get; set; }
        [Description("The purchase order detail ID tied to a GaleForceMedia import. Generated for each line in the import.")]
        [ForeignKeyInformation(typeof(PurchaseOrderDetail), "Id", "", 0)]
        public int PurchaseOrderDetailId { get; set; }
    }
}

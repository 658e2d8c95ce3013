/*
 * One price quote line built from an import line, copying its spot link, order number, supplier,
 * item and amounts. SpotLinkId and CallaNoBuyOrderNumber are the pair that
 * CallaNoPriceQuoteLineLink stores. That lets a quote line be traced back to its import line and
 * matched with the purchase order detail that has the same SpotLinkId.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    [DatabaseTable(false)]
    [Description("GaleForceMedia data used to generate the price quote lines.")]
    public class CallaNoPriceQuoteLine
    {
        [Description("The GaleForceMedia line ID. This unique identifier is used to track price quote lines compared to purchase order details.")]
        public string SpotLinkId { get; set; }
        [Description("The GaleForceMedia buy order number.")]
        public string CallaNoBuyOrderNumber { get; set; }
        [Description("The GaleForceMedia line's vendor ID. Equivalent to the price quote line's supplier as mapped by supplier ID.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int SupplierId { get; set; }
        [Description("The GaleForceMedia line's item ID. Equivalent to the price quote line's activity as mapped by external reference in the activity setup.")]
        [ForeignKeyInformation(typeof(Activity), "ExternalReference", "", 0)]
        public string ItemId { get; set; }
        [Description("The GaleForceMedia line's gross amount. Equivalent to the price quote line's total sale. Calculated by adding purchase and extra.")]
        public decimal GrossAmount { get; set; }
        [Description("The GaleForceMedia line's net cost. Equivalent to the price quote line's total")]
        public decimal NetCost { get; set; }
        /// <summary>
        /// Decimal here while the parsed line's Spots is int, so values copied from a parsed line
        /// are always whole numbers even though this type could hold fractions.
        /// </summary>
        [Description("The GaleForceMedia line's spots. Equivalent to the price quote line's number of units.")]
        public decimal Spots { get; set; }
    }
}

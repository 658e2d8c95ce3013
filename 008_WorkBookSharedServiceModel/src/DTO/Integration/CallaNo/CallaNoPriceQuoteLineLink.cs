/*
 * A stored row with an auto-increment Id that ties one import line, identified by SpotLinkId and
 * buy order number, to a price quote. It also holds the two quote rows generated for that line.
 * Both row references point at JobPriceActivity: one holds the purchase row Id and the other the
 * commission row Id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    [Alias("CallaNoPriceQuoteLineLinks")]
    [Description("Established links between price quote purchase lines, incl. their commission lines, and their unique identifier from GaleForceMedia.")]
    public class CallaNoPriceQuoteLineLink
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [Description("The GaleForceMedia line ID.")]
        public string SpotLinkId { get; set; }
        [Description("The GaleForceMedia buy order number.")]
        public string CallaNoBuyOrderNumber { get; set; }
        [Description("The price quote ID tied to a GaleForceMedia import.")]
        [ForeignKeyInformation(typeof(JobPrice), "Id", "", 0)]
        public int PriceQuoteId { get; set; }
        [Alias("JobPriceActivityId")]
        [Description("The price quote purchase line ID tied to a GaleForceMedia price quote. Purchase lines are generated for each line in the import.")]
        [ForeignKeyInformation(typeof(JobPriceActivity), "Id", "", 0)]
        public int PriceQuoteLineId { get; set; }
        /// <summary>
        /// A plain int, so each link row stores a commission row Id next to the purchase row Id;
        /// when unset it reads 0.
        /// </summary>
        [Description("The price quote commission line ID tied to a GaleForceMedia price quote. Commission lines are automatically generated for each line in the import.")]
        [ForeignKeyInformation(typeof(JobPriceActivity), "Id", "", 0)]
        public int CommissionReferenceId { get; set; }
    }
}

using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists
{
    /// <summary>
    /// A request to update the enabled status of all activity accesses for a price list
    /// </summary>
    [Route("/setting/pricelist/activityaccess", "POST", Summary = "Update all access lines enabled status")]
    public class PricelistActivityAccessUpdateAllLinesRequest : IReturn<bool>
    {
        /// <summary>
        /// Every access line of this price list is set to State at once, rather than one line at a
        /// time.
        /// </summary>
        [ApiMember(Name = "PricelistId", DataType = "integer", Format = "int32", Description = "The id of the price list", IsRequired = true, ParameterType = "Query")]
        public int PricelistId { get; set; }

        /// <summary>
        /// True enables all lines and false disables them; the reply is true or false.
        /// </summary>
        [ApiMember(Name = "State", DataType = "boolean", Description = "The boolean value for the enabled status", IsRequired = true, ParameterType = "Query")]
        public bool State { get; set; }
    }
}

/*
 * GET contract that returns per-activity costs for several price quotes, expressed in one currency
 * looked up through a chosen currency table.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    using DTO.Job.Price;

    [ServiceStack.Route("/job/pricequote/visualization/detailactivitycost", Verbs = "GET",
        Summary = "Returns a list of activities and the cost of each activity for a list of price quotes")]
    public class PriceQuoteDetailActivityCostVisualizationRequest : ServiceStack.IReturn<List<PriceQuoteDetailActivityCostVisualization>>
    {
        /// <summary>
        /// Null when omitted; because the route has no placeholders, the ids travel in the query
        /// string.
        /// </summary>
        [ServiceStack.ApiMember(Name = "PriceQuoteIds", DataType = "int[]", Description = "Price quotes to return detail activity costs for", IsRequired = true, ParameterType = "query")]
        public int[] PriceQuoteIds { get; set; }

        /// <summary>
        /// CurrencyId picks the output currency and CurrencyTableId picks the table that is looked
        /// up; both are 0 when omitted.
        /// </summary>
        [ServiceStack.ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", Description = "Currency to return results in", IsRequired = true, ParameterType = "query")]
        public int CurrencyId { get; set; }

        [ServiceStack.ApiMember(Name = "CurrencyTableId", DataType = "integer", Format = "int32", Description = "Currency table to do lookup against", IsRequired = true, ParameterType = "query")]
        public int CurrencyTableId { get; set; }
    }
}

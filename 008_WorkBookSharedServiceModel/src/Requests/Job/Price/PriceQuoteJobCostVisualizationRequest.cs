/*
 * GET contract that returns costs grouped by job for a set of price quotes, typed as an
 * IEnumerable of PriceQuoteJobCostVisualization.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    using DTO.Job.Price;

    /// <summary>
    /// Visualization at job level
    /// </summary>
    /// <seealso cref="ServiceStack.IReturn{T}" />
    [ServiceStack.Route("/job/pricequote/visualization/detailjobcost", Verbs = "GET",
        Summary = "Returns costs by job for the specified price quote IDs")]
    public class PriceQuoteJobCostVisualizationRequest : ServiceStack.IReturn<IEnumerable<PriceQuoteJobCostVisualization>>
    {
        /// <summary>
        /// An array that is null when omitted; several ids can be sent in the query string.
        /// </summary>
        [ServiceStack.ApiMember(Name = "PriceQuoteIds", DataType = "integer", Format = "int32", Description = "Job to get total ", IsRequired = true, ParameterType = "query")]
        public int[] PriceQuoteIds { get; set; }
    }
}

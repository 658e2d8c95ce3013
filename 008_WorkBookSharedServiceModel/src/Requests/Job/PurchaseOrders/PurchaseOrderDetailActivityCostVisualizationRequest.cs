/*
 * GET request for per-activity costs across several purchase orders, converted to one currency
 * through a chosen currency table; the reply is a list of cost rows.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/company/job/purchaseorders/visualization/detailactivitycost", "GET", Summary = "Returns a list of activities and the cost of each activity for a list of purchase orders")]
    public class PurchaseOrderDetailActivityCostVisualizationRequest : IReturn<List<PurchaseOrderDetailActivityCostVisualization>>
    {
        /// <summary>
        /// The array is bound from the query string; if it is left out, the property stays null
        /// rather than holding an empty array.
        /// </summary>
        [ApiMember(Name = "PurchaseOrderIds", Description = "List of purchase order IDs for which to return detail costs", DataType = "int[]", ParameterType = "query", IsRequired = true)]
        public int[] PurchaseOrderIds { get; set; }

        /// <summary>
        /// Both currency ids are ints that cannot be null, so an omitted value binds as 0.
        /// </summary>
        [ApiMember(Name = "CurrencyId", Description = "Currency to return results in", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = true)]
        public int CurrencyId { get; set; }

        [ApiMember(Name = "CurrencyTableId", Description = "Currency table to do lookup against", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = true)]
        public int CurrencyTableId { get; set; }
    }
}

/*
 * Public GET that returns, as a list, the link records between price quote lines and purchase
 * order lines. Both filters are nullable query values, so a caller may send either, both or
 * neither.
 */
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[ApiAttribute("Get existing links between JobPriceActivity and PurchaseOrderDetail")]
	[Route("/job/linecosttracking/jobpriceactivity/purchaseorderdetail/existinglinks", Verbs = "GET")]
	[OpenApiExport]
	public class JobPriceActivityPurchaseOrderDetailGetExistingLinksRequest : IReturn<System.Collections.Generic.List<JobPriceActivityPurchaseOrderDetail>>
	{
        /// <summary>
        /// Null when the query string leaves it out, which lets the handler tell "no filter" apart
        /// from Id 0.
        /// </summary>
        [ApiMember(Name = "PriceQuoteId", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false, Description = "The price quote id to extract the links")]
        public int? PriceQuoteId { get; set; }

        [ApiMember(Name = "PurchaseOrderId", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false, Description = "The purchase order id to extract the links")]
        public int? PurchaseOrderId { get; set; }
    }
}

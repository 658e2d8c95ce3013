/*
 * Public GET that takes a required list of purchase order Ids from the query string and answers
 * with a plain list of ints. The other existing-links request returns link records instead.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[Route("/job/linecosttracking/purchaseorder/existinglinks", Summary = ("Get existing links between JobPriceActivity and PurchaseOrderDetail"), Verbs = "GET")]
	public class PurchaseOrderWithLinksFilterRequest: IReturn<System.Collections.Generic.List<int>>
    {
        [ApiMember(Name = "PurchaseOrderIds", DataType = "array", IsRequired = true, ParameterType = "query", Description = "A list purchase order ids to extract the links")]
        public List<int> PurchaseOrderIds { get; set; }
    }
}

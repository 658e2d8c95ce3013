/*
 * Public route that returns line-level overview rows for the purchase order given by Id, with
 * amounts and invoiced values in both its currency and the company currency. No Verbs are set, so
 * any HTTP verb reaches it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[Route("/job/linecosttracking/purchaseorder/linecostoverview", Summary = ("Get line level amounts and invoiced for a purchase order in PO and company currencies"))]
	public class PurchaseOrderCostByLineOverviewVisualizationRequest : IReturn<System.Collections.Generic.List<PurchaseOrderCostByLineOverviewVisualization>>
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the purchase order")]
		public int Id { get; set; }
	}
}

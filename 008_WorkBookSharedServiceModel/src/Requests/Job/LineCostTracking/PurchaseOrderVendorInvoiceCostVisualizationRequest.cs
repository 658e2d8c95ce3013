/*
 * Public route that returns line-level vendor invoice cost for the purchase order given by Id. It
 * shares OnlyEliminated with the untracked-cost request, and that flag's false default means every
 * linked item is counted.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[Route("/job/linecosttracking/purchaseorder/detail/vendorinvoiced", Summary = ("Get total value on vendor invoices linked to the details of a purchase order"))]
	public class PurchaseOrderVendorInvoiceCostVisualizationRequest : IReturn<System.Collections.Generic.List<PurchaseOrderDetailVendorInvoiceCostVisualization>>	
    {
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the purchase order")]
		public int Id { get; set; }

        [ApiMember(Name = "OnlyEliminated", DataType = "boolean", IsRequired = false, Description = "If true, will only count items that have been eliminated from the purchase order")]
        public bool OnlyEliminated { get; set; }
    }
}

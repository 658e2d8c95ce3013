/*
 * Public route that returns the cost on vendor invoices that are linked to the purchase order
 * given by Id but not tracked against its lines. No Verbs are set, so any HTTP verb reaches it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
    [Route("/job/linecosttracking/purchaseorder/untrackedvendorinvoiced", Summary = ("Get total value on untracked vendor invoices linked to a purchase order"))]
    public class PurchaseOrderUntrackedVendorInvoiceCostVisualizationRequest : IReturn<System.Collections.Generic.List<PurchaseOrderUntrackedVendorInvoiceCostVisualization>>
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the purchase order")]
		public int Id { get; set; }

        /// <summary>
        /// Plain bool, so leaving it out counts everything, while true narrows the totals to items
        /// eliminated from the purchase order.
        /// </summary>
        [ApiMember(Name = "OnlyEliminated", DataType = "boolean", IsRequired = false, Description = "If true, will only count items that have been eliminated from the purchase order")]
        public bool OnlyEliminated { get; set; }
	}
}

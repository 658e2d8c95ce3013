/*
 * Public route that returns, for the purchase order given by Id, a list of the value still
 * remaining on its lines against vendor invoices. No Verbs are set, so any HTTP verb reaches it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
    [Route("/job/linecosttracking/purchaseorder/detail/remainingcost", Summary = ("Get total value left on purchase order details"))]
    public class PurchaseOrderDetailVendorInvoiceRemainingRequest: IReturn<System.Collections.Generic.List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization>>
	{
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the purchase order")]
        public int Id { get; set; }
    }

}

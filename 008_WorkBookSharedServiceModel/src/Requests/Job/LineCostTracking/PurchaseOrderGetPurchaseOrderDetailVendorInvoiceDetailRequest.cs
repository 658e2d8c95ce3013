/*
 * Public route that takes a purchase order Id, not a line Id, and returns the vendor invoice link
 * records for all of that order's lines. No Verbs are set, so any HTTP verb reaches it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
    [Route("/job/linecosttracking/purchaseorder/detail/vendorinvoicelink", Summary = ("Get all vendor invoice linking objects for the details of a purchase order"))]
    public class PurchaseOrderGetPurchaseOrderDetailVendorInvoiceDetailRequest: IReturn<System.Collections.Generic.List<PurchaseOrderDetailCreditorInvoiceDetail>>
	{
		[ApiMember(Name = "PurchaseOrderId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The purchase order line for which to get vendor invoice line links")]
		public int PurchaseOrderId { get; set; }
	}
}

/*
 * Public route that returns the linked purchase order lines themselves as PurchaseOrderDetail
 * objects, not the link records, for the vendor invoice given by VendorInvoiceId. No Verbs are
 * set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[Route("/job/linecosttracking/vendorinvoice/detail/link/purchaseorderlines", Summary = ("Get all linked purchase order lines for a given vendor invoice"))]
	public class VendorInvoiceGetLinkedPurchaseOrderDetailsRequest : IReturn<System.Collections.Generic.List<PurchaseOrderDetail>>
	{
		[ApiMember(Name = "VendorInvoiceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The vendor invoice line for which to get linked purchase order lines")]
		public int VendorInvoiceId { get; set; }
	}
}

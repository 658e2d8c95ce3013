/*
 * Public route that returns the link records between the vendor invoice given by VendorInvoiceId
 * and purchase order lines. The sibling request returns the purchase order lines themselves, and
 * no Verbs are set here, so any HTTP verb reaches it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[Route("/job/linecosttracking/vendorinvoice/detail/purchaseorderlink", Summary = ("Get all purchase order linking objects for the details of a vendor invoice"))]
	public class VendorInvoiceGetPurchaseOrderDetailVendorInvoiceDetailRequest : IReturn<System.Collections.Generic.List<PurchaseOrderDetailCreditorInvoiceDetail>>
	{
		[ApiMember(Name = "VendorInvoiceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The vendor invoice line for which to get purchase order line links")]
		public int VendorInvoiceId { get; set; }
	}
}

/*
 * In-process-only request that deletes a single link between a purchase order line and a vendor
 * invoice line by the link's own Id. The response is a single bool.
 */
using System.ComponentModel;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class PurchaseOrderDetailVendorInvoiceDetailDeleteInternalRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The ID of the link record to delete")]
		public int Id { get; set; }
	}
}

/*
 * In-process-only delete request with no route and no response body. It chooses by whole purchase
 * order Id, unlike the sibling requests keyed by link Id or by purchase order line Id.
 */
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class JobPriceActivityPurchaseOrderDetailDeleteByPurchaseOrderIdInternalRequest : IReturnVoid
	{
		[ApiMember(Name = "PurchaseOrderId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the purchase order")]
		public int PurchaseOrderId { get; set; }
	}
}

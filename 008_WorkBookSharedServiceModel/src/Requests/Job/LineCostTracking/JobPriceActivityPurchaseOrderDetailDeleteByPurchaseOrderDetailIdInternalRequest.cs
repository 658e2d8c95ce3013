/*
 * In-process-only delete request with no route and no response body. It chooses what to delete by
 * purchase order line Id, where the sibling request uses a link record Id.
 */
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class JobPriceActivityPurchaseOrderDetailDeleteByPurchaseOrderDetailIdInternalRequest : IReturnVoid
	{
		[ApiMember(Name = "PurchaseOrderDetailId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the purchase order line")]
		public int PurchaseOrderDetailId { get; set; }
	}
}

/*
 * Carries the Id of one link record to delete. RestrictAttribute limits it to in-process callers
 * and hides it from metadata, and it returns nothing.
 */
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class JobPriceActivityPurchaseOrderDetailDeleteByIdInternalRequest : IReturnVoid
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the link line")]
		public int Id { get; set; }
	}
}

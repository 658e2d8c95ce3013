/*
 * Copying a purchase order is exposed as a public PUT request and as an in-process-only internal
 * request. Both take the source Id, target JobId and link-copy flag from a shared abstract base.
 * The internal variant adds one nullable flag, and its Restrict attribute limits it to in-process
 * callers. Both return the new PurchaseOrder.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
	[OpenApiExport]
	[Route("/job/{JobId}/purchase/{Id}/duplicate", Verbs = "PUT", Summary = @"Copy a purchase order")]
	[Route("/job/purchase/{Id}/duplicate", Verbs = "PUT", Summary = @"Copy a purchase order")]
	public class PurchaseOrderDuplicateRequest : PurchaseOrderDublicateParmaters, IReturn<PurchaseOrder>
	{
	}

	/// <summary>
	/// Hidden from metadata and restricted to in-process access, the same pattern as the other
	/// internal requests here.
	/// </summary>
	[Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
	public class PurchaseOrderDuplicateInternalRequest : PurchaseOrderDublicateParmaters, IReturn<PurchaseOrder>
	{
		[ApiMember(Name = "isCallaNoPurchaseOrderRevision", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Signals if the duplication is a callano revision.")]
		public bool? IsCallaNoPurchaseOrderRevision { get; set; }
	}

	public abstract class PurchaseOrderDublicateParmaters
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", Description = "The id of the purchase order")]
		public int Id { get; set; }
		[ApiMember(Name = "JobId", DataType = "integer", Format = "int32", ParameterType = "path", Description = "The job id of the new purchase order")]
		public int JobId { get; set; }
		/// <summary>
		/// Non-nullable, so leaving it out means false and no links are copied.
		/// </summary>
		[ApiMember(Name = "IsCopyLinksAllowed", DataType = "boolean", ParameterType = "query", Description = "If the links from source purchase order should be duplicated as well")]
		public bool IsCopyLinksAllowed { get; set; }
	}
}

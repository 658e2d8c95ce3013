/*
 * Describes the POST call that reassigns an existing purchase order, named by the {Id} route
 * segment, to another job and returns the updated PurchaseOrder.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
	[Route("/job/purchase/{Id}/move", Verbs = "POST", Summary = @"Move the purchase order to another job")]
	public class PurchaseOrderMoveRequest : IReturn<PurchaseOrder>
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the purchase order")]
		public int Id { get; set; }
		/// <summary>
		/// The target job is not part of the route, so it comes from the query string or body.
		/// </summary>
		[ApiMember(Name = "JobId", DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The job id to move the purchase order to")]
		public int NewJobId { get; set; }
	}
}

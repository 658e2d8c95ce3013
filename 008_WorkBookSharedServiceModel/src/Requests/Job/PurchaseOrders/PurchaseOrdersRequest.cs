/*
 * Describes the GET call that lists the purchase orders of one job. Here Id is the job's id, taken
 * from the {Id} route segment.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
	[OpenApiExport]
	[Api("Get all purchase orders from a job")]
	[Route("/job/{Id}/purchase", "GET")]
	public class PurchaseOrdersRequest : IReturn<List<PurchaseOrder>>
	{
		[ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The id of the job")]
		public int Id { get; set; }
	}
}

/*
 * Describes the GET call that fetches one purchase order by the {Id} route segment and returns it
 * as a PurchaseOrder.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [OpenApiExport]
    [Api("Get a single purchase order by id")]
    [Route("/job/purchase/{Id}", "GET")]
    public class PurchaseOrderRequest : IReturn<PurchaseOrder>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The id of the purchase order")]
        public int Id { get; set; }
    }
}

/*
 * Describes the GET call that returns a PurchaseOrderRestrictionsVisualization for the purchase
 * order named by the {Id} route segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/purchase/{Id}/restrictions", Verbs = "GET", Summary = @"Returns true if the purchase order has details cached")]
    public class PurchaseOrderRestrictionsVisualizationRequest : IReturn<PurchaseOrderRestrictionsVisualization>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", IsRequired = true, Description = "The ID of the purchase order")]
        public int Id { get; set; }
    }
}

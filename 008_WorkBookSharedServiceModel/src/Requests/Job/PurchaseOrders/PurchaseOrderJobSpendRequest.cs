/*
 * GET request that returns a job cost summary for one purchase order. The route summary defines
 * this as the costs of all approved-or-higher purchase orders plus those of the given order.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/company/job/purchaseorders/visualization/jobcosts", "GET", Summary = "Returns the total costs of all approved or above purchase orders + the costs of the specified purchase order")]
    public class PurchaseOrderJobSpendRequest : IReturn<PurchaseOrderJobCostVisualization>
    {
        [ApiMember(Name = "PurchaseOrderId", Description = "The purchase order for which to get the job costs", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = true)]
        public int PurchaseOrderId { get; set; }
    }
  
}

/*
 * Describes the PUT call that adds to a purchase order the detail lines its job type defines but
 * the order lacks, and returns the detail list. The order is identified by the {PurchaseId} route
 * segment.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/purchase/{PurchaseId}/detail/missing", Verbs = "PUT", Summary = @"Insert missing detail lines from job type")]
    public class PurchaseOrderDetailsAddMissingRequest : IReturn<List<PurchaseOrderDetail>>
    {
        [ApiMember(Name = "PurchaseId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the purchase order that the details belong to")]
        public int PurchaseId { get; set; }
    }
}

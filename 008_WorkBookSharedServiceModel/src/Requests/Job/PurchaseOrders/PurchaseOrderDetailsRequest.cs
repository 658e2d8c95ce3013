/*
 * Describes the GET call that lists every detail line of one purchase order, identified by the
 * {PurchaseId} route segment, as a list of PurchaseOrderDetail.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/purchase/{PurchaseId}/details", Verbs = "GET", Summary = @"Get all details for a specific purchase order")]
    public class PurchaseOrderDetailsRequest : IReturn<List<PurchaseOrderDetail>>
    {
        [ApiMember(Name = "PurchaseId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the purchase order that the details belong to")]
        public int PurchaseId { get; set; }
    }
}

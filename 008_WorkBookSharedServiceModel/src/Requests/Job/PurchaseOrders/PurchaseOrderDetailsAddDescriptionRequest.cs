/*
 * Describes the PUT call that adds lines to a purchase order from a job detail description and
 * returns the resulting list of PurchaseOrderDetail.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/purchase/{PurchaseId}/detail/{DetailId}/description", Verbs = "PUT", Summary = @"Insert details from job detail description")]
    public class PurchaseOrderDetailsAddDescriptionRequest : IReturn<List<PurchaseOrderDetail>>
    {
        [ApiMember(Name = "PurchaseId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the purchase order that the details belong to")]
        public int PurchaseId { get; set; }
        /// <summary>
        /// Always filled from the {DetailId} route segment when this route matches.
        /// </summary>
        [ApiMember(Name = "DetailId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "The id of the job detail description")]
        public int DetailId { get; set; }
    }
}

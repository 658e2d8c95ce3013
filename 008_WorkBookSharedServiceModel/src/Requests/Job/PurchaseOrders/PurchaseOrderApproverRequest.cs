/*
 * One request DTO serves three routes for purchase order approvers: fetch or delete one by Id, add
 * one with PUT, or list all approvers of a purchase order. Which fields matter depends on the
 * route that matched. Every route shares the same declared response type, a list of
 * PurchaseOrderApprover.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/purchase/{PurchaseId}/approver/{Id}", Verbs = "GET, DELETE", Summary = @"Get a single approver for a specific purchase order")]
    [Route("/purchase/{PurchaseId}/approver", Verbs = "PUT", Summary = @"Add approver to purchase order")]
    [Route("/purchase/{PurchaseId}/approvers", Verbs = "GET", Summary = @"Get a list of approvers for a specific purchase order")]
    public class PurchaseOrderApproverRequest : IReturn<List<PurchaseOrderApprover>>
    {
        [ApiMember(Name = "PurchaseId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the purchase order")]
        public int PurchaseId { get; set; }
        /// <summary>
        /// Nullable because only the single-approver route has an {Id} segment; on the PUT and list
        /// routes it stays null unless the query supplies it.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = false, Description = "The id of the purchase order approve record")]
        public int? Id { get; set; }
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false, Description = "The resource id of the purchase order approver")]
        public int? ResourceId { get; set; }
    }
}

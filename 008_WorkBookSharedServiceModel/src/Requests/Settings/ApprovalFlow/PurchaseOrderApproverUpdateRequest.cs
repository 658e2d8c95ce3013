/*
 * Declares a POST that adds approvers to one purchase order, chosen by the {Id} path segment, and
 * answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/purchaseorder/{Id}/updateapprovers", "POST", Summary = "Add appropriate approvers to a purchase order")]
    public class PurchaseOrderApproverUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// Bound from the route; a path that cannot be parsed as an int never binds to a usable
        /// purchase order id.
        /// </summary>
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the purchase order")]
        public int Id { get; set; }
    }
}

/*
 * Declares a memberless POST that triggers reassignment of approvers on purchase orders; it
 * answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/purchaseorder/reassignapprovers", "POST", Summary = "Reassign all approvers on purchase orders for approval.")]
    public class PurchaseOrderApproverReassignRequest : IReturn<bool>
    {
    }
}

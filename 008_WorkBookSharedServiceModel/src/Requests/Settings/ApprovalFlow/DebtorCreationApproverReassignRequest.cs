/*
 * Declares a memberless POST whose call triggers reassignment of approvers on debtor creations; it
 * answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/debtorcreation/reassignapprovers", "POST", Summary = "Reassign all approvers on debtor creations for approval.")]
    public class DebtorCreationApproverReassignRequest : IReturn<bool>
    {
    }
}

/*
 * Declares a memberless POST whose arrival alone asks for approvers on creditor creations to be
 * reassigned; it answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/creditorcreation/reassignapprovers", "POST", Summary = "Reassign all approvers on creditor creations for approval.")]
    public class CreditorCreationApproverReassignRequest : IReturn<bool>
    {
    }
}

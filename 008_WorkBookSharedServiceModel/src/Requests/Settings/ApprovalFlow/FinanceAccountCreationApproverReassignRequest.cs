/*
 * Declares a memberless POST that triggers reassignment of approvers on finance account creations,
 * answered with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/financeaccountcreation/reassignapprovers", "POST", Summary = "Reassign all approvers on finance accounts for approval.")]
    public class FinanceAccountCreationApproverReassignRequest : IReturn<bool>
    {
    }
}

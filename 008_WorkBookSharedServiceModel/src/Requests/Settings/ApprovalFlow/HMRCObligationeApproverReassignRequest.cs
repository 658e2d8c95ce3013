/*
 * Declares a memberless POST that triggers reassignment of HMRCObligation approvers and answers
 * with a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/hmrcobligation/reassignapprovers", "POST", Summary = "Reassign all approvers on a HMRCObligation for approval.")]
    public class HMRCObligationeApproverReassignRequest : IReturn<bool>
    {
    }
}

/*
 * Declares a memberless POST that triggers reassignment of approvers on payment proposals and
 * answers with a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/payment/proposal/reassignapprovers", "POST", Summary = "Reassign all approvers on a payment proposal for approval.")]
    public class CreditorPaymentProposalApproverReassignRequest : IReturn<bool>
    {
    }
}

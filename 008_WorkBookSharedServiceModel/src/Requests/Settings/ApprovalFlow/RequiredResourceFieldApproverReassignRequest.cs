/*
 * Declares a memberless POST that triggers reassignment of approvers on required resource fields,
 * answered with a bool; its summary notes the status 10 special case.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/resourcerequiredfield/reassignapprovers", "POST", Summary = "Reassign all approvers on resource required fields for approval. Also handles status 10 records where role 1 is always required.")]
    public class RequiredResourceFieldApproverReassignRequest : IReturn<bool>
    {
    }
}

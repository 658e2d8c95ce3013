/*
 * Declares a memberless POST that triggers reassignment of approvers on task resource completions
 * and answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/taskresourcecompletion/reassignapprovers", "POST", Summary = "Reassign all approvers on task resource completion for approval.")]
    public class TaskResourceDoneApproverReassignRequest : IReturn<bool>
    {
    }
}

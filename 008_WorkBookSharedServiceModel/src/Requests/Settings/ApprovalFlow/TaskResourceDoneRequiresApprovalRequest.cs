/*
 * Declares a GET that asks whether marking one task resource, picked by the {Id} path segment,
 * complete would need approval, leaving out the caller's own approval; the bool answer is that
 * verdict.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/taskresourcecompletion/{Id}/checkapprovalrequired", "GET", Summary = "Check if approval will be required for task resource completion to a specific task resource, when it is marked as complete. If approval is required by the calling user, his approval is ignored.")]
    public class TaskResourceDoneRequiresApprovalRequest : IReturn<bool>
    {
        /// <summary>
        /// The same path id as the completion approver update request.
        /// </summary>
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the task resource record")]
        public int Id { get; set; }
    }
}

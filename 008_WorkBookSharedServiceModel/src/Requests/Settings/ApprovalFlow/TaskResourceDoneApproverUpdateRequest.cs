/*
 * Declares a POST that adds completion approvers to one task resource, picked by the {Id} path
 * segment, and answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/taskresourcecompletion/{Id}/updateapprovers", "POST", Summary = "Add approvers for task resource completion to a specific task resource")]
    public class TaskResourceDoneApproverUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// Same shape as the completion approval check request, so both address a task resource by
        /// this path id.
        /// </summary>
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the task resource record")]
        public int Id { get; set; }
    }
}

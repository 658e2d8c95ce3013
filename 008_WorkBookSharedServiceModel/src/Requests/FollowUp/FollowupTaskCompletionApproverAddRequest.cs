/*
 * Adds one approver to a task completion entry and returns a boolean. Both the entry and the
 * approver come from path segments, so the route only matches when both are present.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/taskcompletion/{Id}/approver/{ResourceId}/", "POST", Summary = "Task Completions follow-up add approver to entry")]
    public class FollowupTaskCompletionApproverAddRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} path segment.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the entry you wish to add an approver to")]
        public int Id { get; set; }

        /// <summary>
        /// Filled from the {ResourceId} segment, so it is never missing on a matching URL.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the approver you wish to add")]
        public int ResourceId { get; set; }
    }
}

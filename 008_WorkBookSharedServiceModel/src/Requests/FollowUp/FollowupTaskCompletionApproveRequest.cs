/*
 * Approves one task completion entry, chosen by the {Id} route segment, and returns a boolean. An
 * optional flag controls the list check.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/taskcompletion/{Id}/approve", "POST", Summary = "Task Completions follow-up approve entry")]
    public class FollowupTaskCompletionApproveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the entry you wish to approve")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a client can leave it out and send no value for the check.
        /// </summary>
        [ApiMember(Name="SkipListCheck", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Do not perform list empty check")]
        public bool? SkipListCheck { get; set; }
    }
}

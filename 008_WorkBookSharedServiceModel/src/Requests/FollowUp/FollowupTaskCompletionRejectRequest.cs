/*
 * Rejects one task completion entry, chosen by the {Id} route segment, and returns a boolean. It
 * takes an optional comment, where the purchase order rejection requires one. It takes the same
 * list check flag as the matching approval message.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/taskcompletion/{Id}/reject", "POST", Summary = "Task Completions follow-up reject entry")]
    public class FollowupTaskCompletionRejectRequest: IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the entry you wish to reject")]
        public int Id { get; set; }

        /// <summary>
        /// Optional, so a rejection may be sent without a reason.
        /// </summary>
        [ApiMember(Name = "Comment", ParameterType = "query", DataType = "String", IsRequired = false, Description = "Comment the entry you wish to reject")]
        public string Comment { get; set; }

        /// <summary>
        /// Nullable in the same way as on the approval message.
        /// </summary>
        [ApiMember(Name="SkipListCheck", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Do not perform list empty check")]
        public bool? SkipListCheck { get; set; }
    }
}

/*
 * Asks for the task completion follow-up list as FollowUpTaskCompletionListDTO items. An optional
 * resource id narrows the list to one resource.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/taskcompletions", "GET", Summary = "Task Completions follow-up list")]
    public class FollowupTaskCompletionListRequest : IReturn<List<FollowUpTaskCompletionListDTO>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer",
            Format = "int32", IsRequired = false,
            Description = "Filter on a specific resource. System variable 757 limits viewing for other users than oneself.")]
        public int? ResourceId { get; set; }
    }
}

/*
 * Request DTO that fetches one scrum sprint by route id with GET; it shares /scrum/sprint/{Id}
 * with the delete request and differs only in verb.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Get specific task progress status")]
    [Route("/scrum/sprint/{Id}", VerbConstants.Get)]
    public class ScrumSprintRequest : IReturn<ScrumSprint>
    {
        /// <summary>
        /// Filled from the {Id} route segment.
        /// </summary>
        [ApiMember(Description = "Id of the scrum sprint", IsRequired = true, DataType = "integer",
            Format = "int32", Name = "Id", ParameterType = ParameterTypeConstants.Path)]
        public int Id { get; set; }
    }
}

/*
 * Request DTO that deletes a scrum sprint by its route id; typed clients receive a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Delete a scrum sprint")]
    [Route("/scrum/sprint/{Id}", VerbConstants.Delete)]
    public class ScrumSprintDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} segment of /scrum/sprint/{Id}.
        /// </summary>
        [ApiMember(Description = "Id of the scrum sprint", IsRequired = true, DataType = "integer",
            Format = "int32", Name = "Id", ParameterType = ParameterTypeConstants.Path)]
        public int Id { get; set; }
    }
}

/*
 * Request DTO that assigns a task progress status to a sprint configuration with PUT; the response
 * is the resulting configuration-status record.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Insert task progress status into scrum sprint configuration.")]
    [Route("/scrum/sprint/configuration/status", VerbConstants.Put)]
    public class ScrumSprintConfigurationStatusPutRequest : IReturn<ScrumSprintConfigurationStatus>
    {
        /// <summary>
        /// The target configuration; read from the body because the route carries no id.
        /// </summary>
        [ApiMember(Description = "Id of the scrum sprint configuration", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = ParameterTypeConstants.Body)]
        public int ScrumSprintConfigurationId { get; set; }

        /// <summary>
        /// The status to add; the DELETE request on the same path carries the same pair of ids to
        /// undo this.
        /// </summary>
        [ApiMember(Description = "Id of the task progress status", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = ParameterTypeConstants.Body)]
        public int TaskProgressStatusId { get; set; }
    }
}

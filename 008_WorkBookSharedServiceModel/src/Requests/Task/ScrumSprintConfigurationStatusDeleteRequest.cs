/*
 * Request DTO that removes one task progress status from one sprint configuration; it shares its
 * path with the status PUT and GET requests, and the HTTP verb alone picks the handler.
 */
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Delete task progress status assigned in scrum sprint configuration.")]
    [Route("/scrum/sprint/configuration/status", VerbConstants.Delete)]
    public class ScrumSprintConfigurationStatusDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The route has no placeholders, so both ids are read from the request content by name
        /// rather than from the path.
        /// </summary>
        [ApiMember(Description = "Id of the scrum sprint configuration", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = ParameterTypeConstants.Body)]
        public int ScrumSprintConfigurationId { get; set; }

        /// <summary>
        /// Paired with ScrumSprintConfigurationId; together the two ids pick the single assignment
        /// to delete.
        /// </summary>
        [ApiMember(Description = "Id of the task progress status", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = ParameterTypeConstants.Body)]
        public int TaskProgressStatusId { get; set; }
    }
}

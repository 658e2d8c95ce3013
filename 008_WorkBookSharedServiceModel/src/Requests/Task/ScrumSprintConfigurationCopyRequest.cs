/*
 * Request DTO posted to copy a scrum sprint configuration; the response deserializes as the
 * configuration that is created.
 */
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Copy an existing scrum sprint configuration.")]
    [Route("/scrum/sprint/configuration/copy", VerbConstants.Post)]
    public class ScrumSprintConfigurationCopyRequest : IReturn<ScrumSprintConfiguration>
    {
        /// <summary>
        /// Declared int? so that an omitted value stays null; a plain int would turn that case into
        /// id 0.
        /// </summary>
        [ApiMember(Description = "Id of the scrum sprint configuration to copy. If null, it would copy all task progress status.", IsRequired = false,
            DataType = "int", ParameterType = ParameterTypeConstants.Body)]
        public int? SourceConfigurationId { get; set; }
    }
}

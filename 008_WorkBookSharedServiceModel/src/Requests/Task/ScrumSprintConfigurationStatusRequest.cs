/*
 * Request DTO that reads the task progress statuses of one sprint configuration with GET; the
 * optional id comes from the query string.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Gets task progress statuses for a given scrum sprint configuration. Returns all statuses if ScrumSprintConfigurationId is null.")]
    [Route("/scrum/sprint/configuration/status", VerbConstants.Get)]
    public class ScrumSprintConfigurationStatusRequest : IReturn<List<TaskProgressStatus>>
    {
        /// <summary>
        /// Nullable so that an absent query value remains null and selects the all-statuses case
        /// instead of configuration 0.
        /// </summary>
        [ApiMember(Description = "Id of the scrum sprint configuration", IsRequired = false, DataType = "integer", Format = "int32",
            ParameterType = ParameterTypeConstants.Query)]
        public int? ScrumSprintConfigurationId { get; set; }
    }
}

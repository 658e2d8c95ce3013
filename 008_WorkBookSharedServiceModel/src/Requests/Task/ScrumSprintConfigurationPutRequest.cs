/*
 * Request DTO for PUT to /scrum/sprint/configuration carrying the name and default flag of a new
 * configuration; typed clients receive the stored configuration.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Insert a new scrum sprint configuration.")]
    [Route("/scrum/sprint/configuration", VerbConstants.Put)]
    public class ScrumSprintConfigurationPutRequest : IReturn<ScrumSprintConfiguration>
    {
        /// <summary>
        /// A reference type, so it is null when the body leaves it out.
        /// </summary>
        [ApiMember(Description = "Name of the scrum sprint configuration", IsRequired = true, DataType = "string",
            ParameterType = ParameterTypeConstants.Body)]
        public string Name { get; set; }

        /// <summary>
        /// A non-nullable bool, so a body without it arrives as false.
        /// </summary>
        [ApiMember(Description = "Specifies if this scrum sprint configuration is set as the default.", IsRequired = true, DataType = "boolean",
            ParameterType = ParameterTypeConstants.Body)]
        public bool Default { get; set; }
    }
}

/*
 * Request DTO for deleting one scrum sprint configuration by id with HTTP DELETE; typed clients
 * receive a bool.
 */
using ServiceStack;
using System.Threading.Tasks;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Deletes a scrum sprint configuration.")]
    [Route("/scrum/sprint/configuration/{Id}", VerbConstants.Delete)]
    public class ScrumSprintConfigurationDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} route segment, so renaming it breaks the route binding.
        /// </summary>
        [ApiMember(Description = "Id of the scrum sprint configuration", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = ParameterTypeConstants.Path)]
        public int Id { get; set; }
    }
}

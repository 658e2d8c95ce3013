/*
 * Request DTO with no fields that lists every scrum sprint configuration with a GET to the
 * configuration path.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Returns all scrum sprint configuration records.")]
    [Route("/scrum/sprint/configuration", VerbConstants.Get)]
    public class ScrumSprintConfigurationsRequest : IReturn<List<ScrumSprintConfiguration>>
    {
    }
}

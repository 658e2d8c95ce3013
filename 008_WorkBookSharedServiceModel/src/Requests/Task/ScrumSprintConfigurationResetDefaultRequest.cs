/*
 * Request DTO with no fields, posted to reset which sprint configuration is the default; as
 * IReturnVoid it tells typed clients to expect no response body.
 */
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Resets all custom scrum sprint configurations by setting them to non-default. The built-in 'Standard' configuration will be retained as the default.")]
    [Route("/scrum/sprint/configuration/resetdefault", VerbConstants.Post)]
    public class ScrumSprintConfigurationResetDefaultRequest :  IReturnVoid
    {
    }
}

/*
 * Declares a POST carrying an array of ResourceUpdated id and type pairs, with no reply body, as
 * set by IReturnVoid.
 */
using WorkBook.Shared.ServiceModel.Attributes;
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    [AgentRequest]
    [Route("/resource/notification/update", "POST")]
    public class ResourcesUpdatedChannelRequestInternal : IReturnVoid
    {
        public ResourceUpdated[] Resources { get; set; }
    }
}

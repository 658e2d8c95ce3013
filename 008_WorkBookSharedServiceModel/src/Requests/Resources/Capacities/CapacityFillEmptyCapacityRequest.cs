/*
 * Declares a POST request with no body, limited to callers holding the Agent role, that starts the
 * fill of missing capacity for empty GSRs and returns a bool.
 */
using ServiceStack;
using WorkBook.Shared.Constants.ReadonlyAllowedVerbs;
namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    [RequiredRole("Agent")]
    [Route("/capacity/gsr/empty/capacity", Verbs = AllowedVerbs.Post,
        Summary = "Find missing capacity for empty GSRs and plan for them to be filled")]
    public class CapacityFillEmptyCapacityRequest : IReturn<bool>
    {
    }
}

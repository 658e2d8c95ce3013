/*
 * Request DTO that lists every activity phase; it has no filters, and its route, which gives no
 * verb, matches any HTTP method.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Api("Get all activity phases")]
    [Route("/core/activity/phases")]
    public class ActivityPhasesRequest : IReturn<List<Shared.ServiceModel.DTO.Core.Activities.ActivityPhase>>
    {
    }
}

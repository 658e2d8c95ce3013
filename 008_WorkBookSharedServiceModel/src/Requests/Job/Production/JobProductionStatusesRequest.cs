/*
 * Parameterless GET request listing every job production status; the empty body means the route
 * alone selects the call.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Production;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Production
{
    [Route("/job/production/statuses", Summary = "Get all Job production statuses", Verbs = "GET")]
    public class JobProductionStatusesRequest : IReturn<List<ProductionStatus>>
    {
    }
}

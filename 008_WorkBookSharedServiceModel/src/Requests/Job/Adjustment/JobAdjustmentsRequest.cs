/*
 * Parameterless GET request for /job/adjustments whose reply typed clients read as a
 * List<JobAdjustment>.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustments", "GET", Summary = "Get job adjustment.")]
    public class JobAdjustmentsRequest : IReturn<List<JobAdjustment>>
    {
    }
}

/*
 * POST /jobs/updatedirty request with an optional job id and a Force flag, answered with a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/jobs/updatedirty", "POST")]
    public class UpdateDirtyJobs : IReturn<bool>
    {
       public int? JobId { get; set; }
       public bool Force { get; set; } = false;
    }
}

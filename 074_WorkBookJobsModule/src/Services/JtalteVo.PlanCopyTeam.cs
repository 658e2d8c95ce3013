using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.Jobs.Module.Services;

/// <summary>
/// The handler of JobPlanCopyJobTeamAddRequest[], which 070's plan copy (JobPlanLogic.AddResourcesToJobTeam) PUTs for the
/// resources of the copied bookings; no piece of the first commit holds it. Written from the request: the resources join
/// the target job's team through .5's batch add, with job access and web and app portal access as a booking's resource
/// gets them (055's booking insert), leaving out the pairs that are invalid (the request allows an invalid resource id).
/// </summary>
public partial class JtalteVo : WorkBookService
{
    public async Task Put(JobPlanCopyJobTeamAddRequest[] requests)
    {
        await batchAddUserToJobTeamInternal(requests.Select(r => new JobTeamAddRequest
        {
            JobId = r.JobId,
            ResourceId = r.ResourceId,
            JobAccess = true,
            PortalAccessType = (int)PortalAccessType.WebAndApp,
        }).ToArray(), filterInvalid: true);
    }
}

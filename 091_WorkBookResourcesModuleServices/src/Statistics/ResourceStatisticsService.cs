/*
 * Returns monthly job-dimension statistics for one resource, which defaults to the calling user.
 * The resource's id goes through ResourceAccessCheckRequest before any statistics are read.
 * Optional FromDate and ToDate narrow the months returned.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources.Statistics;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Statistics;

namespace WorkBook.Resources.Module.Services.Statistics;

[Authenticate]
internal class ResourceStatisticsService : WorkBookService
{
    public async Task<List<ResourceJobDimensionStatistic>> Get(ResourceStatisticRequest request)
    {
        if (request.ResourceId == null)
        {
            // The request object itself is updated, so the access check and query below both use
            // the caller's id.
            request.ResourceId = UserSession.UserId;
        }

        // The response is unused; the call is made for its access check on the resource.
        await ResolveAsync<GenericBoolResponse>(
            new ResourceAccessCheckRequest { ResourceId = request.ResourceId.Value });

        var q = Db.From<ResourceJobDimensionStatistic>();
        q.Where(x => x.DimensionId == request.DimensionsId && x.ResourceId == request.ResourceId);

        if (request.FromDate != null)
        {
            // Both date bounds are inclusive and apply independently, so either may be given
            // alone.
            q.Where(x => x.Month >= request.FromDate);
        }

        if (request.ToDate != null)
        {
            q.Where(x => x.Month <= request.ToDate);
        }

        var statistics = await Db.SelectAsync(q);

        return statistics;
    }
}

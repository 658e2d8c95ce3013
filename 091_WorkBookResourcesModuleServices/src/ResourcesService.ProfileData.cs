using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services;

public partial class ResourcesService
{
#pragma warning disable CS0618 // the requests are obsolete in 008, their routes still stand
    /// <summary>
    /// Written (the left-out ResourcesService.17 reads tracking-location profile data of another version): the profile lines
    /// of the resource (Id; ProfileId is not read, as the request says), as ResourceProfileLinesRequest reads them, with the
    /// number and control type of each line's profile setup. The resource is access checked first.
    /// </summary>
    public async Task<List<ResourceProfileDataVisualization>> Get(ResourceProfileDatasRequest request)
    {
        await Get(new ResourceAccessCheckRequest { ResourceId = request.Id });

        var query = profileDataQuery();
        query.Where(x => x.ResourceId == request.Id);

        return await Db.SelectAsync<ResourceProfileDataVisualization>(query);
    }

    /// <summary>
    /// Written as the list above: one profile line by its id; null when there is none. The line's resource is access
    /// checked once the line is read.
    /// </summary>
    public async Task<ResourceProfileDataVisualization> Get(ResourceProfileDataRequest request)
    {
        var query = profileDataQuery();
        query.Where(x => x.Id == request.Id);

        var data = await Db.SingleAsync<ResourceProfileDataVisualization>(query);
        if (data == null)
            return null;

        await Get(new ResourceAccessCheckRequest { ResourceId = data.ResourceId });

        return data;
    }
#pragma warning restore CS0618

    private SqlExpression<ResourceProfile> profileDataQuery()
    {
        return Db.From<ResourceProfile>()
            .LeftJoin<ResourceProfile, SetupRessourceProfile>((line, setup) => line.ProfileId == setup.Id)
            .Select<ResourceProfile, SetupRessourceProfile>((line, setup) => new
            {
                line.Id,
                line.ResourceId,
                line.ProfileId,
                line.SubjectId,
                line.SubjectTitle,
                line.ProfileText,
                line.ProfileValue,
                line.UpdateResourceId,
                line.UpdateDate,
                ProfileNumber = setup.ProfileNumber,
                WebControlType = setup.WebControlType,
            });
    }
}

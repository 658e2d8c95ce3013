/*
 * Builds visualization records that pair resource profile setups with their stored type-reference
 * rows. Both Get handlers first fetch the profile setups through another request, then read
 * SetupResourceProfileTypeReference rows from the database. Rows whose Id equals the profile's Id
 * are attached, with the profile's Id and Title copied onto the result.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;

namespace WorkBook.Settings.Module.Services.ResourceProfile;

/// <summary>
/// Only authenticated sessions reach these handlers.
/// </summary>
[Authenticate]
public class ResourceProfileSetupVisualizationService : WorkBookService
{
    /// <summary>
    /// Shows all profiles
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<SetupResourceProfileTypeReferenceVisualization>> Get(ResourceProfilesSetupVisualizationRequest request)
    {
        var data = new List<SetupResourceProfileTypeReferenceVisualization>();
        var profiles = await base.ResolveAsync(new ResourceProfileSetupsRequest());
        // All reference rows are loaded in one query and then filtered in memory per profile,
        // instead of querying once per profile.
        var profileData = await base.Db.SelectAsync<SetupResourceProfileTypeReference>();
        profiles.ForEach(p =>
        {
            var profileVisualization = new SetupResourceProfileTypeReferenceVisualization()
            {
                Id = p.Id,
                Title = p.Title,
                Data = profileData.Where(x => x.Id == p.Id).ToList()
            };
            data.Add(profileVisualization);
        });
        return data;
    }

    /// <summary>
    /// show single profile
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<SetupResourceProfileTypeReferenceVisualization> Get(ResourceProfileSetupVisualizationRequest request)
    {
        var profile = await base.ResolveAsync(new ResourceProfileSetupRequest() { Id = request.Id });
        var queryData = base.Db.From<SetupResourceProfileTypeReference>();
        // Where changes queryData itself, so the select below fetches only this profile's rows.
        queryData.Where(x => x.Id == profile.Id);
        var profileData=await base.Db.SelectAsync(queryData);
        SetupResourceProfileTypeReferenceVisualization visData = new SetupResourceProfileTypeReferenceVisualization()
        {
            Id = profile.Id,
            Data = profileData,
            Title = profile.Title
        };
        return visData;
    }
}

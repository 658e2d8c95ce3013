/*
 * Request DTOs for platform settings, with list, single-fetch, create and patch routes. Each is
 * answered with SettingsPlatforms or a list of it.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/platforms", Verbs = "GET", Summary = "Gets Platforms")]
public class SettingsPlatformsRequest: IReturn<List<SettingsPlatforms>>
{
}

[Route("/settings/dimensions/platforms/{Id}", Verbs = "GET", Summary = "Gets a single Platform")]
public class SettingsPlatformRequest: IReturn<SettingsPlatforms>
{
    [ApiMember(Name = "Id", Description = "PlatformId to get a single platform", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}
[Route("/settings/dimensions/platforms", Verbs = "PUT", Summary = "Creates a new platform")]
public class SettingsPlatformPutRequest: IReturn<SettingsPlatforms>
{
    /// <summary>
    /// Name is not in the route, so it binds from the query string or body and is null when
    /// omitted.
    /// </summary>
    [ApiMember(Name = "Name", Description = "The name of the new Platform", DataType = "string", ParameterType = "Path", IsRequired = false)]
    public string Name { get; set; }
}
[Route("/settings/dimensions/platforms", Verbs = "PATCH", Summary = "Updates a platform")]
public class SettingsPlatformPatchRequest: IReturn<SettingsPlatforms>
{
    /// <summary>
    /// No Id property exists, so the record to update must be identified inside the Patch
    /// dictionary.
    /// </summary>
    public Dictionary<string, string> Patch { get; set; }
}

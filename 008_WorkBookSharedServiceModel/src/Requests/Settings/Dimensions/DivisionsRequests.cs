/*
 * Request DTOs for division settings: list, fetch by id, create from a name, and patch. Each is
 * answered with a SettingsDivisionDTO or a list of them.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

/// <summary>
/// This route declares no verbs, so ServiceStack matches this path for any HTTP method. The PUT and
/// PATCH routes below use the same path with a verb set.
/// </summary>
[Route("/settings/dimensions/divisions")]
public class SettingsDivisionsRequest:IReturn<List<SettingsDivisionDTO>>
{
}
[Route("/settings/dimensions/divisions/{Id}", Verbs = "GET", Summary = "Gets the Division names from DB")]
public class SettingsDivisionRequest : IReturn<SettingsDivisionDTO>
{
    [ApiMember(Name = "Id", Description = "DivisionsId to get a single division", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}
[Route("/settings/dimensions/divisions", Verbs = "PUT", Summary = "Creates a new division")]
public class SettingsDivisionPutRequest : IReturn<SettingsDivisionDTO>
{
    /// <summary>
    /// Name is not a path placeholder, so it is read from the query string or body and may be null.
    /// </summary>
    [ApiMember(Name = "Name", Description = "The name of the new Division", DataType = "String", ParameterType = "Path", IsRequired = false)]
    public string Name { get; set; }
}
[Route("/settings/dimensions/divisions", Verbs = "PATCH", Summary = "Updates a division")]
public class SettingsDivisionPatchRequest : IReturn<SettingsDivisionDTO>
{
    public Dictionary<string, string> Patch { get; set; }
}

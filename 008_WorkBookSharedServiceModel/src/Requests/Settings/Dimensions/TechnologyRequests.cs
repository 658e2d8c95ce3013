/*
 * Request DTOs for technology settings: list all, fetch by id, create from a name, patch, and
 * delete by id. Unlike the consulting center and quality level deletes, this delete carries only
 * the id, with no replacement or reference id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/technology", Verbs = "GET", Summary = "Gets all Technology names from DB")]
public class SettingsTechnologyRequest: IReturn<List<SettingsTechnology>>
{
}
[Route("/settings/dimensions/technology/{Id}", Verbs = "GET", Summary = "Get one Technology names from DB")]
public class SettingsTechnologyGetRequest: IReturn<SettingsTechnology>
{
    [ApiMember(Name = "Id", Description = "TechnologyId to get a single Technology", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}
[Route("/settings/dimensions/technology", Verbs = "PUT", Summary = "Creates a new Technology")]
public class SettingsTechnologyPutRequest: IReturn<SettingsTechnology>
{
    /// <summary>
    /// Alias from ServiceStack.DataAnnotations gives OrmLite the column name, which here is the
    /// same as the property name.
    /// </summary>
    [Alias("Name")]
    public string Name { get; set; }
}
[Route("/settings/dimensions/technology", Verbs = "PATCH", Summary = "Edits a Technology")]
public class SettingsTechnologyPatchRequest : IReturn<SettingsTechnology>
{
    /// <summary>
    /// With no Id property, the technology to edit has to be identified through the Patch entries.
    /// </summary>
    public Dictionary<string, string> Patch { get; set; }
}
[Route("/settings/dimensions/technology/{Id}", Verbs = "DELETE", Summary = "Deletes a Technology")]
public class SettingsTechnologyDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = "Id", Description = "The id of the Technology", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }
}

/*
 * Request DTOs for quality levels: list, fetch by id, create from a name, patch from a string
 * dictionary, and delete with replacement and reference ids. Each route fixes its HTTP verb
 * through Verbs, and IReturn gives the typed response.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/qualitylevels", Verbs = "GET", Summary = "Get the data for quality levels")]
public class QualityLevelsRequest : IReturn<List<QualityLevel>>
{
}

[Route("/settings/dimensions/qualitylevel/{Id}", Verbs = "GET", Summary = "get single row from quality level")]
public class QualityLevelRequest : IReturn<QualityLevel>
{
    [ApiMember(Name = "Id", Description = "QualityLevelId to get a single quality level", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}

[Route("/settings/dimensions/qualitylevel", Verbs = "PUT", Summary = "add new row to quality level")]
public class QualityLevelPutRequest : IReturn<QualityLevel>
{
    /// <summary>
    /// OrmLite's Alias sets the mapped column name; it equals the property name, so the mapped name
    /// is unchanged.
    /// </summary>
    [Alias("Name")]
    public string Name { get; set; }
}

[Route("/settings/dimensions/qualitylevel", Verbs = "PATCH", Summary = "Updates quality level")]
public class QualityLevelPatchRequest : IReturn<QualityLevel>
{
    /// <summary>
    /// Without an Id property, the record to change has to be named within the dictionary.
    /// </summary>
    public Dictionary<string, string> Patch { get; set; }
}

[Route("/settings/dimensions/qualitylevel/{Id}", Verbs = "DELETE", Summary = "Deletes a quality level")]
public class QualityLevelDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = "Id", Description = "The id of the quality level", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }

    /// <summary>
    /// Only {Id} is in the route, so ReplacementId and ReferenceId bind from the query or body and
    /// read 0 when left out.
    /// </summary>
    [ApiMember(Name = "ReplacementId", Description = "The id of the replacement quality level", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReplacementId { get; set; }

    [ApiMember(Name = "ReferenceId", Description = "The referenceId of the record", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }
}

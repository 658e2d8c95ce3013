/*
 * Request DTOs for customer segments: list, single fetch by id, create from a name, and patch.
 * Each is answered with a CustomerSegment or a list of them.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/segment", Verbs = "GET", Summary = "Gets Segment")]
public class SettingsSegmentsRequest: IReturn<List<CustomerSegment>>
{
}

[Route("/settings/dimensions/segment/{Id}", Verbs = "GET", Summary = "Gets a single Segment")]
public class SettingsSegmentRequest: IReturn<CustomerSegment>
{
    [ApiMember(Name = "Id", Description = "PlatformId to get a single platform", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}
[Route("/settings/dimensions/segment", Verbs = "PUT", Summary = "Creates a new Segment")]
public class SettingsSegmentPutRequest: IReturn<CustomerSegment>
{
    /// <summary>
    /// The route has no placeholder, so Name is read from the query string or body and stays null
    /// if omitted.
    /// </summary>
    [ApiMember(Name = "Name", Description = "The name of the new Platform", DataType = "string", ParameterType = "Path", IsRequired = false)]
    public string Name { get; set; }
}
[Route("/settings/dimensions/segment", Verbs = "PATCH", Summary = "Updates a Segment")]
public class SettingsSegmentPatchRequest : IReturn<CustomerSegment>
{
    /// <summary>
    /// No other property names the record to update, so it must be identified inside Patch.
    /// </summary>
    public Dictionary<string, string> Patch { get; set; }
}

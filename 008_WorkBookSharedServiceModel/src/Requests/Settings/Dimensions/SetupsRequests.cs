/*
 * Two GET requests read dimension setup rows. One selects a single row by the {Id} path segment,
 * and the other returns every row as a list of DimensionSetup.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/virtulization/setup/{Id}", Verbs = "GET", Summary = "Gets a single line for the dimension setup")]
public class SettingsDimensionRequest : IReturn<DimensionSetup>
{
    [ApiMember(Name = "Id", Description = "Id to get a single row", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}

/// <summary>
/// This request carries no properties, so it sends no filter.
/// </summary>
[Route("/settings/dimensions/virtulization/setups", Verbs = "GET", Summary = "Gets the data for dimension setup")]
public class SettingsDimensionsRequest : IReturn<List<DimensionSetup>>
{
}

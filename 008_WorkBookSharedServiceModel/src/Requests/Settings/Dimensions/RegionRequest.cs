/*
 * Request DTO that reads one region by id and returns it as a Region.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
// using WorkBook.Shared.ServiceModel.Requests.Security; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/region/{Id}", HttpMethods.Get, Summary = "get single row from region")]
public class RegionRequest : IReturn<Region>
{
    /// <summary>
    /// Id is bound from the {Id} route segment, so a GET to /settings/dimensions/region/3 sets Id
    /// to 3.
    /// </summary>
    [ApiMember(Name = nameof(Id), Description = "RegionId to get a single region", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}

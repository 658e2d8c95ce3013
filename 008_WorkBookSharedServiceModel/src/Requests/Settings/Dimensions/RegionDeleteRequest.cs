/*
 * Request DTO that deletes one region, named by the path id, and sends a replacement region id and
 * a reference id in the query string.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/region/{Id}", HttpMethods.Delete, Summary = "Deletes a region")]
public class RegionDeleteRequest : IReturn<bool>
{
	[ApiMember(Name = nameof(Id), Description = "The id of the region", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
	public int Id { get; set; }

    /// <summary>
    /// ReplacementId and ReferenceId are plain ints, so a query value the client leaves out binds
    /// as 0 rather than null.
    /// </summary>
    [ApiMember(Name = nameof(ReplacementId), Description = "The id of the replacement region", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReplacementId { get; set; }

    [ApiMember(Name = nameof(ReferenceId), Description = "The referenceId of the record", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }
}

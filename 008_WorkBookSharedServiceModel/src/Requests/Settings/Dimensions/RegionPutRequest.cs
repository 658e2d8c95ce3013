/*
 * Request DTO for a PUT on the region route that carries only a Name and expects the created
 * Region back.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/region", HttpMethods.Put, Summary = "add new row to region")]
public class RegionPutRequest : IReturn<Region>
{
	[Alias("Name")]
	public string Name { get; set; } = null!;
}

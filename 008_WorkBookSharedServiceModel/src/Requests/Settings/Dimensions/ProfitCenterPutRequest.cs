/*
 * Request DTO for a PUT on the profit center route that carries only a Name and expects the
 * created ProfitCenter back.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/profitcenter", HttpMethods.Put, Summary = "add new row to profit center")]
public class ProfitCenterPutRequest : IReturn<ProfitCenter>
{
	[Alias("Name")]
	public string Name { get; set; } = null!;
}

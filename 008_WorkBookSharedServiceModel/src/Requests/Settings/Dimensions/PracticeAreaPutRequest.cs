/*
 * Request DTO for a PUT on the practice area route that carries only a Name and expects the
 * created PracticeArea back.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/practicearea", HttpMethods.Put, Summary = "add new row to practice area")]
public class PracticeAreaPutRequest : IReturn<PracticeArea>
{
	[Alias("Name")]
	public string Name { get; set; } = null!;
}

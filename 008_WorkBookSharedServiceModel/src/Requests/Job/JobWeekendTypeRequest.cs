/*
 * GET request for a job's weekend type; Id fills the route segment, and the service answers with
 * the type as an int.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

[Route("/job/{Id}/weekendtype", HttpMethods.Get)]
[ServiceStack.DataAnnotations.Description("Returns the weekend type for the job")]
public class JobWeekendTypeRequest : IReturn<int>
{
    [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id for the job where the weekend type is wanted")]
    public int Id { get; set; }
}

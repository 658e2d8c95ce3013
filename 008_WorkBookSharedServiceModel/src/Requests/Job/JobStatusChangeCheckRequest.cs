/*
 * POST request asking whether a job may move to a given status; the answer is an int code rather
 * than a bool. Id fills the route segment and Status is the target status.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

[Route("/job/{Id}/statuschangecheck", Verbs = WebRequestMethods.Http.Post,
    Summary = "checks if it is posible to change status. see enum TODO")]
public class JobStatusChangeCheckRequest : IReturn<int>
{
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
        Description = "Id for the job you are changeing status on.")]
    public int Id { get; set; }

    [ApiMember(Name = "Status", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
        Description = "the new job status")]
    public int Status { get; set; }
}

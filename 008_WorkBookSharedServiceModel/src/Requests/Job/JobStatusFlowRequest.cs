/*
 * GET request for one job status change; it shares its route template with the DELETE request, and
 * ServiceStack chooses between them by verb.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using DTO.Job;

[Route("/job/statusflow/{Id}", Verbs = WebRequestMethods.Http.Get, Summary = "Get a single job status change")]
public class JobStatusFlowRequest : IReturn<JobStatusFlow>
{
    [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "A job status change Id")]
    public int Id { get; set; }
}

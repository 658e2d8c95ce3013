/*
 * DELETE request that removes one job status change by Id; the bool reply reports the outcome.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

[Route("/job/statusflow/{Id}", Verbs = HttpMethods.Delete, Summary = "Delete a single job status change")]
public class JobStatusFlowDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "A job status change Id")]
    public int Id { get; set; }
}

/*
 * Uses GET to fetch the values that decide whether a job may change status; the POST counterpart
 * uses the same route and the same Id and AdminApproval pair.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using DTO.Job;

[Route("/job/{Id}/adjustmentchecks", Verbs = WebRequestMethods.Http.Get,
    Summary = "returns the values used to check if a job can change status")]
public class JobAdjustmentCheckValuesRequest : IReturn<JobAdjustmentCheckValues>
{
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
        Description = "Id for the job you are changeing status on.")]
    public int Id { get; set; }

    [ApiMember(Name = "AdminApproval", ParameterType = "path", DataType = "boolean", IsRequired = true,
        Description = "Is it an admin that are trying to change the status.")]
    public bool AdminApproval { get; set; }
}

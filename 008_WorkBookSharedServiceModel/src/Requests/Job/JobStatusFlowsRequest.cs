/*
 * GET request listing the job status changes for one company. CompanyId is a plain int, so a
 * missing value binds as 0.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using DTO.Job;
using System.Collections.Generic;

[Route("/job/statusflows", Verbs = WebRequestMethods.Http.Get, Summary = "Returns a list of job status changes")]
public class JobStatusFlowsRequest : IReturn<List<JobStatusFlow>>
{
    [ApiMember(Name = nameof(CompanyId), IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Company id for wanted list")]
    public int CompanyId { get; set; }
}

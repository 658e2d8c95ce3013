/*
 * GET request, marked OpenApiExport, that returns the price lists for a job; JobId fills the
 * route's {JobId} segment.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System.Collections.Generic;
using DTO.Job;

[OpenApiExport]
[Route("/job/{JobId}/visualization/pricelists", Verbs = WebRequestMethods.Http.Get,
    Summary = "Get price lists based on the job")]
public class JobPriceListsRequest : IReturn<List<JobPriceLists>>
{
    [ApiMember(Name = nameof(JobId), IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query",
        Description = "The job id of price lists")]
    public int JobId { get; set; }
}

/*
 * Fetches over GET the price quote templates for a job, as a list of JobListTemplate.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

/// <summary>
/// HTTP Get methods.
/// </summary>
[Route("/job/{JobId}/price/templates/", "GET", Summary = "Get all price quote templates for a given job.")]
public class JobPriceTemplatesForJobRequest : IReturn<List<JobListTemplate>>
{
    /// <summary>
    /// Filled from the {JobId} segment of the route path.
    /// </summary>
    [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
    public int JobId { get; set; }
}

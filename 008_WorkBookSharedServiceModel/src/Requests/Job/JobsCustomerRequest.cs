/*
 * GET request for the jobs of one or more customers, returned as MoveHoursJobs entries.
 * CustomerIds comes from the query string as a list, and JobId, or the obsolete ExcludeJobId,
 * names a job to leave out.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System;
using System.Collections.Generic;
using DTO.Job;

[Route("/customer/jobs", Verbs = WebRequestMethods.Http.Get, Summary = "Get jobs belonging to the given customers.")]
public class JobsCustomerRequest : IReturn<List<MoveHoursJobs>>
{
    /// <summary>
    /// Marked Obsolete in favour of JobId, so C# code that references it gets a build warning; it
    /// is still nullable and bound from the query string.
    /// </summary>
    [Obsolete("Use JobId instead.")]
    [ApiMember(Name = nameof(ExcludeJobId), IsRequired = false, DataType = "integer", Format = "int32",
        ParameterType = "Query", Description = "If provided, this job will be excluded.")]
    public int? ExcludeJobId { get; set; }

    [ApiMember(Name = nameof(JobId), IsRequired = false, DataType = "integer", Format = "int32",
        ParameterType = "Query",
        Description = "If provided, The provided job will also be excluded from the data returned. If system variable 173 is disabled, only jobs belonging to the same company will be returned.")]
    public int? JobId { get; set; }

    /// <summary>
    /// Required list of customer ids, sent as an array in the query string.
    /// </summary>
    [ApiMember(Name = nameof(CustomerIds), IsRequired = true, DataType = "array", ParameterType = "Query",
        Description = "Customers from which to get the associated jobs.")]
    public List<int> CustomerIds { get; set; }
}

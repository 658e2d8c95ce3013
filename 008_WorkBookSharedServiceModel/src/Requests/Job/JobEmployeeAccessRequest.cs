/*
 * GET request on /job/{JobId}/employeeaccess whose reply is a list of employee ids as ints. JobId
 * is bound from that path segment.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Api("Get a list of employee ids with access to a specific job.")]
    [Route("/job/{JobId}/employeeaccess", Verbs = "GET")]
    public class JobEmployeeAccessRequest : IReturn<List<int>>
    {
        [ApiMember(Name = nameof(JobId), IsRequired = true, DataType = "integer",
            Format = "int32", ParameterType = "Path")]
        public int JobId { get; set; }
    }
}

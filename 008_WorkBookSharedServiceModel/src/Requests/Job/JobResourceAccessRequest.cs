/*
 * GET request on /job/{JobId}/resourceaccess whose reply is a list of resource ids as ints. JobId
 * is bound from that path segment.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Api("Get a list of resource ids with access to a specific job.")]
    [Route("/job/{JobId}/resourceaccess", Verbs = "GET")]
    public class JobResourceAccessRequest : IReturn<List<int>>
    {
        [ApiMember(Name = nameof(JobId), IsRequired = true, DataType = "integer",
            Format = "int32", ParameterType = "Path")]
        public int JobId { get; set; }
    }
}

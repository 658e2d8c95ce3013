/*
 * GET request on /job/{JobId}/contactaccess whose reply is a list of contact ids as ints. JobId is
 * bound from that path segment.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Api("Get a list of contact ids with access to a specific job.")]
    [Route("/job/{JobId}/contactaccess", Verbs = "GET")]
    public class JobContactAccessRequest : IReturn<List<int>>
    {
        [ApiMember(Name = nameof(JobId), IsRequired = true, DataType = "integer",
            Format = "int32", ParameterType = "Path")]
        public int JobId { get; set; }
    }
}

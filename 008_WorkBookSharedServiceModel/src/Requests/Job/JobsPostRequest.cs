/*
 * POST /jobs request that carries the wanted job ids in the body and is answered with a list of
 * JobViewVisualization.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [OpenApiExport]
    [Route("/jobs", "POST", Summary = "Get a list of jobs given by an array of IDs")]
    public class JobsPostRequest : IReturn<List<JobViewVisualization>>
    {
        [ApiMember(Name = nameof(Ids), ParameterType = "body", DataType = "array", IsRequired = true)]
        public List<int> Ids { get; set; }
    }
}

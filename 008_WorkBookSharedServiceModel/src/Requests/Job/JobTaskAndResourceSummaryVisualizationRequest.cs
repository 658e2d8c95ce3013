/*
 * GET request for the task and resource summary of one job. The job id comes from the route, and
 * the response is a list of JobTaskAndResourceSummaryVisualization rows.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/{Id}/visualization/taskresourcesummary", "GET", Summary = "Get summary of task resources on a job")]
    public class JobTaskAndResourceSummaryVisualizationRequest : IReturn<List<JobTaskAndResourceSummaryVisualization>>
    {
        [ApiMember(Name = "Id", ParameterType = "path",
            DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Job id")]
        public int Id { get; set; }
    }
}

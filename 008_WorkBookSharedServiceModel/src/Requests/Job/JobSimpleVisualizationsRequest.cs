/*
 * GET request with no parameters; typed clients receive a list of JobSimpleVisualization, and the
 * handler decides which jobs are included.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/visualizations/simple", "GET", Summary = "Get a limited amount of columns for a set of jobs")]
    public class JobSimpleVisualizationsRequest : IReturn<List<JobSimpleVisualization>>
    {
    }
}

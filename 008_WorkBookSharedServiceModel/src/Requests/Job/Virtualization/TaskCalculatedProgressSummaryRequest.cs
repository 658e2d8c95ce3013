/*
 * Returns a progress summary list for the tasks of the job in the {Id} segment; the route names no
 * verb, so any verb matches.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    [Route("/job/{Id}/tasks/virtualization/summary")]
    public class TaskCalculatedProgressSummaryRequest : IReturn<List<TaskCalulatedProgressSummaryVisualization>>
    {
        public int Id { get; set; }
    }
}

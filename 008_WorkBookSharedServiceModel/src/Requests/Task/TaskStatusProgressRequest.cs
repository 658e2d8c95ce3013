/*
 * Request for a list of ints about the tasks of one job that have a given status id; JobId and Id
 * are both bound from the route, which names no verb and so matches any HTTP method.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task {
    [Route("/tasks/job/{JobId}/progress/{Id}")]
    [Api("Get all tasks based on jobId and status id")]
    public class TaskStatusProgressRequest : IReturn<List<int>>
    {
        [ApiMember(Description = "The job id to get the tasks from", IsRequired = true)]
        public int JobId { get; set; }
        [ApiMember(Description = "Status id to filter the task for", IsRequired = true)]
        public int Id { get; set; }
    }
}

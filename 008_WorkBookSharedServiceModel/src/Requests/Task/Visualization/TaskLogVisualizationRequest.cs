/*
 * Three GET contracts read a task's change history. All take the task id from the path and differ
 * only in the final segment (day, all or approval) and in the list type they return. ServiceStack
 * matches that literal segment, so another log view would need its own contract and suffix.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    /// <summary>
    /// The Api attribute supplies the description shown in ServiceStack's metadata for this
    /// service, as Summary does on the other routes.
    /// </summary>
    [Api("Get the log of changed fields on a given task, filtered by unique records.")]
    [Route("/task/{Id}/visualization/log/day", Verbs = "GET")]
    public class TaskLogDayVisualizationRequest : IReturn<List<TaskLogDayVisualization>>
    {
        [ApiMember(Name ="Id", Description ="Id of task from which to get change log.", ParameterType ="path", DataType ="integer", Format ="int32", IsRequired =true)]
        public int Id { get; set; }
    }
    [Api("Get the log of changed fields on a given task.")]
    [Route("/task/{Id}/visualization/log/all", Verbs = "GET")]
    public class TaskLogAllVisualizationRequest : IReturn<List<TaskLogAllVisualization>>
    {
        [ApiMember(Name = "Id", Description = "Id of task from which to get change log.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Api("Get the log of approved and rejected resources on a given task.")]
    [Route("/task/{Id}/visualization/log/approval", Verbs = "GET")]
    public class TaskLogApprovalVisualizationRequest : IReturn<List<TaskLogApprovalVisualization>>
    {
        [ApiMember(Name = "Id", Description = "Id of task from which to get approval log.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}

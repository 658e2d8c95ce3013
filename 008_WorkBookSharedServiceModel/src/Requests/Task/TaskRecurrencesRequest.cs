/*
 * Request DTO that lists every recurrence of one task with GET, on the same path that the delete
 * request uses with DELETE.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Get all task recurrences of a task
    /// </summary>
    [Route("/task/{TaskId}/recurrencs", Verbs = VerbConstants.Get, Summary = "Get all task recurrence records for a task")]
    public class TaskRecurrencesRequest : IReturn<List<TaskRecurrence>>
    {
        /// <summary>
        /// Filled from the {TaskId} route segment; the id is the task's, not a recurrence's.
        /// </summary>
        [ApiMember(Name = "TaskId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = ParameterTypeConstants.Path,
            Description = "Id of the task")]
        public int TaskId { get; set; }

    }
}

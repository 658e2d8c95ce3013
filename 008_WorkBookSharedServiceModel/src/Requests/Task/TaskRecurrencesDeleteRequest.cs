/*
 * Request DTO that deletes every recurrence of one task with HTTP DELETE; it shares its path with
 * the list request, and the verb alone picks the handler.
 */
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Delete all task recurrences of a task
    /// </summary>
    [Route("/task/{TaskId}/recurrencs", Verbs = VerbConstants.Delete, Summary = "Delete all task recurrence records for a task")]
    public class TaskRecurrencesDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {TaskId} route segment; it names the task, not a recurrence.
        /// </summary>
        [ApiMember(Name = "TaskId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = ParameterTypeConstants.Path,
            Description = "Id of the task")]
        public int TaskId { get; set; }
    }
}

/*
 * Request DTO that fetches one task recurrence by the id in its route with GET.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Get task recurrence by id
    /// </summary>
    [Route("/task/recurrence/{Id}", Verbs = VerbConstants.Get, Summary = "Get a task recurrence record by id")]
    public class TaskRecurrenceRequest : IReturn<TaskRecurrence>
    {
        /// <summary>
        /// Filled from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = ParameterTypeConstants.Path, 
            Description = "Id of the task recurrence to get")]
        public int Id { get; set; }
    }
}

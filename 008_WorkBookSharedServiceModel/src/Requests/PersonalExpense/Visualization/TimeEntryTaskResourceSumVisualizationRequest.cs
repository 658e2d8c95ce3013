/*
 * Defines the GET that returns the sum of time registered on one task resource, named by the path
 * Id. Optional fields add a flag for whether any time entries exist and a task id.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    [Route("/personalexpense/timeentry/task/resource/{Id}/sum/visualization", "GET", Summary = "Get the sum of time registered for a given task resource")]
    public class TimeEntryTaskResourceSumVisualizationRequest : IReturn<TimeEntryTaskResourceSumVisualization>
    {
        /// <summary>
        /// Filled from the {Id} segment of the route path rather than from the query string.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Task resource to get sum of", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so an omitted flag can be told apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "HasTimeEntry", Description = "If enabled, visualization will include if there are any time entries on the task resource", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? HasTimeEntry { get; set; }

        /// <summary>
        /// The task of the task resource (029's sums group the time entries by resource and task). Written: no file shows it.
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Task of the task resource", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int TaskId { get; set; }
    }
}

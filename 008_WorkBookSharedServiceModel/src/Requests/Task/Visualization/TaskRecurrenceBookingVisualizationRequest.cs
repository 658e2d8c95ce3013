using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    /// <summary>
    /// The id is that of a task recurrence record, not a task.
    /// </summary>
    [Route("/task/visualization/recurrence/{Id}", Verbs = "GET", Summary = "Gets all of the data which is related to the specified task recurrence id (suggested bookings, suggested resource bookings and actual bookings)")]
    public class TaskRecurrenceBookingVisualizationRequest : IReturn<List<TaskRecurrenceBookingVisualization>>
    {
        [ApiMember(Name="Id", DataType="integer", Format="int32", IsRequired=true, ParameterType="path", Description="Id of the task recurrence record to visualize")]
        public int Id { get; set; }

        /// <summary>
        /// Limits the bookings to recurrences that span at least their LastRecordAmount days (055's TaskRecurrenceService).
        /// </summary>
        public bool LastRecordAmount { get; set; }

        /// <summary>
        /// Keeps only the conflicts on the recurrence's daily weekdays (055's TaskRecurrenceService).
        /// </summary>
        public bool OnlyDays { get; set; }
    }
}

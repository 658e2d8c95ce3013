/*
 * Declares ServiceStack request contracts for task recurrence bookings: recalculating one
 * suggested booking, turning suggested bookings into CapacityUsed records, counting recurrences
 * for a plan, and reading a recurrence's conflict status. Recalculating removes an existing
 * CapacityUsed without adding it back. A caller that wants the booking restored sends
 * TaskRecurrenceCreateCapacityUsedRequest for the same recurrence afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Route("/task/recurrence/{Id}/recalculate/{TaskRecurrenceBookingId}", "POST", Summary = "Generates or (re)generates a single suggested booking for the resources on the task. If the day is in the past, will not be changed. If a CapacityUsed has been created, it will be removed, but not re-added. Use TaskRecurrenceCreateCapacityUsedRequest to add the missing CapacityUsed.")]
    public class TaskRecurrenceRecalculateBookingRequest : IReturn<bool>
    {
        /// <summary>
        /// Both path values bind by name from the route, e.g. POST
        /// /task/recurrence/12/recalculate/7 sets Id to 12 and TaskRecurrenceBookingId to 7.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "Id of the task recurrence to recalcuate for")]
        public int Id { get; set; }

        [ApiMember(Name = "TaskRecurrenceBookingId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "Id of the task recurrence booking to recalcuate")]
        public int TaskRecurrenceBookingId { get; set; }
    }

    /// <summary>
    /// Takes only the recurrence id, so it works on the recurrence's suggested bookings as a whole
    /// rather than on one booking like the recalculate request above.
    /// </summary>
    [Route("/task/recurrence/{Id}/createbookings", "POST", Summary = "Creates CapacityUsed records based on the suggested bookings for the resources on the task. Suggested bookings that are in the passed will not be created. Suggested bookings that are marked as dropped will be deleted if they exist.")]
    public class TaskRecurrenceCreateCapacityUsedRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "Id of the task recurrence to create/remove CapacityUsed for")]
        public int Id { get; set; }
    }

    [Route("/plan/{Id}/recurrence/visualization/count", "GET", Summary = "Get list of TaskRecurrenceCountVisualization records")]
    public class PlanRecurrenceCountRequest : IReturn<List<TaskRecurrenceCountVisualization>>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "Plan id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The response is a plain int holding a value of enum 1073, so callers compare numbers rather
    /// than a typed enum.
    /// </summary>
    [Route("/task/recurrence/{Id}/conflictstatus", "GET", Summary = "Gets a value corresponding to enum 1073 expressing the conflict status of the recurrence booking")]
    public class TaskRecurrenceConflictStatus : IReturn<int>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Task recurrence Id to get conflict status from")]
        public int Id { get; set; }
    }
}

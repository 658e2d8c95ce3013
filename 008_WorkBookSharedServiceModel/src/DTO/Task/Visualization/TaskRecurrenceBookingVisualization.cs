/*
 * Groups a task recurrence booking with a list of TaskRecurrenceBookingConflict entries and a list
 * of used capacities. Id is marked as an auto-increment primary key.
 */
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    public class TaskRecurrenceBookingVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public TaskRecurrenceBooking TaskRecurrenceBooking { get; set; }

        public List<TaskRecurrenceBookingConflict> TaskRecurrenceResourceBookings { get; set; }

        // Used Capacities
        public List<CapacityUsed> CapacityUseds { get; set; }
    }
}

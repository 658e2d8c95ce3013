using System;

namespace WorkBook.Resources.Module.Services.Capacities
{
    /// <summary>
    /// The period a booking batch gives one task: the earliest start and latest end of its requests
    /// (CapacityUsedService.11), or of its booked days once LastSet (CapacityUsedService.TaskUpdateBookings), with the
    /// hours of the last day.
    /// </summary>
    public class TaskUpdateObject
    {
        public int TaskId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool LastSet { get; set; }
        public decimal HoursUsedLast { get; set; }
    }
}

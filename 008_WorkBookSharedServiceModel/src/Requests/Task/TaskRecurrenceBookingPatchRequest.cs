/*
 * Request DTO that updates one task recurrence booking with a partial string map sent by PATCH;
 * the response is the updated booking.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Update a task recurrence booking record
    /// </summary>
    [Route("/task/recurrence/booking", Verbs = VerbConstants.Patch, Summary = "Update a task recurrence suggested booking. " +
        "Resource specific bookings are also updated, and if there is a linked CapacityUsed record, it is also updated.")]
    public class TaskRecurrenceBookingPatchRequest : IReturn<TaskRecurrenceBooking>
    {
        /// <summary>
        /// Values are strings regardless of the target field types.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}

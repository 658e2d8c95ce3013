/*
 * Describes a POST that moves one booking to a different resource. Both ids bind from the URL path
 * segments, and the typed client reads the reply as a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Route("/schedule/bookings/move/{Id}/Resource/{ResourceId}", Verbs = "POST", Summary = "Moves a booking to another resource")]
    public class ScheduleBookingsMoveToOtherResourceRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the booking to move")]
        public int Id { get; set; }

        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The new resource to assign to the booking")]
        public int ResourceId { get; set; }
    }
}

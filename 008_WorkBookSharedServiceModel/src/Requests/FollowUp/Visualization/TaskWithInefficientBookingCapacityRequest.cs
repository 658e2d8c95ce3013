/*
 * Declares a GET request for one inefficient booking capacity, which returns a single
 * visualization rather than a list. Its Id names a task resource, not a task, and fills the {Id}
 * segment at the end of the route.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/task/booking/visualization/inefficientcapacity/{Id}", "GET", Summary = "Get inefficent booking capacities on a certain task.")]
    public class TaskWithInefficientBookingCapacityRequest : IReturn<TaskWithInefficientBookingCapacityVisualization>
    {
        [ApiMember(Name = "Id", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true, Description = "The task resource id being the resource that is inefficiently booked")]
        public int Id { get; set; }
    }
}

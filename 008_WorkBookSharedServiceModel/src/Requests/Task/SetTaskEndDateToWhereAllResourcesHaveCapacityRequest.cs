using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Set the end date of tasks to where all resources have capacity for the needed bookings
    /// </summary>
    [Route("/task/enddate/availablecapacity", Verbs = "POST", Summary = "Set EndDate on tasks where all resources have capacity for needed bookings")]
    public class SetTaskEndDateToWhereAllResourcesHaveCapacityRequest : IReturnVoid
    {
        /// <summary>
        /// The ids of the tasks
        /// </summary>
        [ApiMember(Name = "Ids", ParameterType = "body", DataType = "array",
            IsRequired = true, Description = "Task ids")]
        public List<int> Ids { get; set; }
    }
}

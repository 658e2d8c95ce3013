using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    /// <summary>
    /// Get a list of Priority and Status
    /// </summary>
    [Route("/schedule/prioritystatus/filter")]
    public class TaskViewFilterPriorityStatusRequest : IReturn<List<TaskViewFilterPriorityStatus>>
    {
    }
}

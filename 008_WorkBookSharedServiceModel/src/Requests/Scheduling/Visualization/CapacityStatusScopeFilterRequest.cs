/*
 * A GET with no parameters that returns the scope tree from which the capacity status requests
 * take their Scope values.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Route("/schedule/capacity/visualization/status/filter/scope", "GET")]
    public class CapacityStatusScopeFilterRequest : IReturn<List<ScheduleWeekListFilterTreeDTO>>
    {
    }
}

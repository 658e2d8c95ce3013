/*
 * A parameterless GET whose reply is the list of tree-view group entries; the Api attribute
 * supplies its metadata summary.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Api("Get table of tree view group ids")]
    [Route("/datavisualization/scheduleweeklistfiltertree", "GET")]
    public class ScheduleWeekListFilterTreeRequest : IReturn<List<ScheduleWeekListFilterTreeVisualization>>
    {

    }
}

/*
 * Contract for loading calculated progress visualization rows for the given task resource ids,
 * with flags narrowing the result.
 */
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Scheduling.Logic;

public interface ISchedulingVisualizationLogic
{
  Task<List<TaskResourceCalculatedProgressVisualization>>
    LoadTaskResourceCalculatedProgressVisualization(List<int> ids, bool hideLow,
    bool hideImportedCalendar, bool? hideSchedulingResources);
}

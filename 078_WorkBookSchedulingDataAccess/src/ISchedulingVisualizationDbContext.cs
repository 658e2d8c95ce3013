/*
 * Declares the contract for loading task and resource progress rows, filtered by task ids and
 * three visibility flags.
 */
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Scheduling.DataAccess;

public interface ISchedulingVisualizationDbContext
{
    Task<List<TaskResourceCalculatedProgressVisualization>> GetTaskResourceCalculatedProgressVisualization(
        List<int> ids, bool hideLow, bool hideImportedCalendar, bool? hideSchedulingResources);
}

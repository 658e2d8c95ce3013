/*
 * Forwards the ids and filter flags unchanged to the data context and returns its rows as they
 * come.
 */
using WorkBook.Scheduling.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Scheduling.Logic;

public class SchedulingVisualizationLogic(ISchedulingVisualizationDbContext dbContext)
  : ISchedulingVisualizationLogic
{
  private readonly ISchedulingVisualizationDbContext _dbContext = dbContext;

  public async Task<List<TaskResourceCalculatedProgressVisualization>>
    LoadTaskResourceCalculatedProgressVisualization(List<int> ids, bool hideLow,
    bool hideImportedCalendar, bool? hideSchedulingResources)
  {
    // The nullable hideSchedulingResources is passed on as is, so the data context decides what
    // null means.
    return await _dbContext.GetTaskResourceCalculatedProgressVisualization(ids,
      hideLow, hideImportedCalendar, hideSchedulingResources);
  }
}

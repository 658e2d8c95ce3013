using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Logic;

/// <summary>
/// Controls which progress statuses each sprint configuration allows and keeps task statuses
/// consistent with it.
/// </summary>
public interface IScrumSprintConfigurationStatusLogic
{
    /// <summary>
    /// A null configuration id is accepted here, as in the copy method.
    /// </summary>
    Task<IReadOnlyList<TaskProgressStatus>> GetScrumSprintConfigurationTaskProgressStatus(int? configurationId);
    Task CopyScrumSprintConfigurationStatus(int? sourceConfigurationId, int targetConfigurationId);
    Task<IReadOnlyList<ScrumSprintConfigurationStatus>> InsertScrumSprintConfigurationStatuses(List<ScrumSprintConfigurationStatus> newStatuses);
    Task<bool> DeleteScrumSprintConfigurationStatus(int taskProgressStatusId);
    /// <summary>
    /// Removes the status from the configuration and also unassigns it from tasks that use it.
    /// </summary>
    Task<bool> DeleteAndUnassignScrumSprintConfigurationStatus(int configurationId, int taskProgressStatusId);
    Task<bool> DeleteAllStatusesInScrumSprintConfiguration(int configurationId);
    /// <summary>
    /// Checks that the status belongs to the configuration of the given sprint.
    /// </summary>
    Task ValidateProgressStatusAssignedToScrumSprint(int scrumSprintId, int taskProgressStatusId);
    /// <summary>
    /// If within the task's scrum sprint, the task's progress status is not part of the configuration,
    /// then the task's progress status is unassigned.
    /// </summary>
    /// <param name="taskId"></param>
    Task UnassignInvalidProgressStatusInTask(int taskId);
    /// <summary>
    /// If within the task's scrum sprint, the task's progress status is not part of the configuration,
    /// then the task's progress status is unassigned.
    /// </summary>
    /// <param name="taskIds"></param>
    Task UnassignInvalidProgressStatusInTasks(List<int> taskIds);
    /// <summary>
    /// Returns the configuration statuses that apply to each of the given tasks.
    /// </summary>
    Task<List<ConfigurationStatusPerTaskVisualization>> GetConfigurationStatusPerTask(List<int> taskIds);
}

/*
 * Persistence contract for the statuses attached to sprint configurations. It covers lookup by id,
 * configuration or progress status, copying between configurations, bulk insert and delete,
 * clearing progress statuses held by tasks, and existence checks. Methods that change several rows
 * take lists of ids, and the existence checks take sets.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess.DTO;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.DataAccess
{
    public interface IScrumSprintConfigurationStatusDbContext
    {
        Task<ScrumSprintConfigurationStatus> GetById(int configurationStatusId);
        /// <summary>
        /// A call with one int binds here and not to the overload below, because C# prefers the
        /// candidate that omits no optional argument. For example,
        /// GetScrumSprintConfigurationStatuses(5) passes 5 as taskProgressStatusId.
        /// </summary>
        Task<IReadOnlyList<ScrumSprintConfigurationStatus>> GetScrumSprintConfigurationStatuses(int taskProgressStatusId);
        /// <summary>
        /// To filter by configuration alone, call it with a second argument or a named argument, as
        /// the one-int call resolves to the overload above.
        /// </summary>
        Task<IReadOnlyList<ScrumSprintConfigurationStatus>> GetScrumSprintConfigurationStatuses(int configurationId, int? taskProgressStatusId = null);
        Task<IReadOnlyList<TaskProgressStatus>> GetScrumSprintConfigurationTaskProgressStatus(int? configurationId);
        /// <summary>
        /// The source id is nullable while the target is required, so a copy can start from no
        /// configuration id.
        /// </summary>
        Task Copy(int? sourceConfigurationId, int targetConfigurationId);
        Task<IReadOnlyList<ScrumSprintConfigurationStatus>> InsertAll(
            List<ScrumSprintConfigurationStatus> newStatuses);
        /// <summary>
        /// Unlike Delete, the name and signature pair the delete with unassigning the statuses from
        /// related tasks. Both methods report their outcome as a bool.
        /// </summary>
        Task<bool> DeleteAndUnassignStatusToRelatedTasks(List<int> configurationStatusIds);
        Task<bool> Delete(List<int>  configurationStatusIds);

        Task ClearInvalidTaskProgressStatusesForConfiguration(int configurationId);
        Task ClearInvalidProgressStatusInTasks(List<int> taskIds);
        Task UnassignProgressStatusToRelatedTasks(List<int> configurationStatusIds);

        /// <summary>
        /// HashSet parameters collapse duplicate ids before the check, so {3, 3, 7} is checked as
        /// two ids.
        /// </summary>
        Task<bool> AllTaskProgressStatusesExists(HashSet<int> taskProgressStatusIds);
        Task<bool> AllScrumSprintConfigurationsExists(HashSet<int> configurationIds);

        Task<bool> AnyScrumSprintConfigurationStatusesExists(List<ScrumSprintConfigurationStatus> newStatuses);

        Task<bool> IsProgressStatusAssignedToSprint(int scrumSprintId, int taskProgressStatusId);
        Task<bool> IsSprintUsingStandardConfiguration(int sprintId);

        Task<List<ScrumSprintConfigurationStatusDTO>> GetScrumSprintConfigurationStatusesByTaskIds(
            List<int> taskIds);
    }
}

/*
 * Sprint persistence contract: it loads or creates a sprint, lists a sprint's tasks, checks that a
 * sprint exists, and moves tasks between sprints.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess.DTO;

namespace WorkBook.Tasks.DataAccess
{
    public interface IScrumDbContext
    {
        Task<ScrumSprint> LoadScrumSprint(int id);
        Task<int> CreateScrumSprint(ScrumSprintInsertItem newSprint);
        /// <summary>
        /// The fully qualified name keeps the shared Task DTO apart from
        /// System.Threading.Tasks.Task.
        /// </summary>
        Task<IReadOnlyList<Shared.ServiceModel.DTO.Task.Task>> GetTasksByScrumSprintId(int scrumSprintId);
        /// <summary>
        /// Both update methods take the same MoveTaskSprintDTO, whose nullable TargetSprintId and
        /// TaskProgressStatusId carry the move.
        /// </summary>
        Task<bool> UpdateTasksScrumSprint(MoveTaskSprintDTO dto);
        Task<bool> UpdateTasksScrumSprintAndProgressStatus(MoveTaskSprintDTO dto);
        Task<bool> ScrumSprintExists(int scrumSprintId);
    }
}

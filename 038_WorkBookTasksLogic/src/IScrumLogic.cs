/*
 * Declares async scrum sprint operations: inserting a sprint, patching one from string key/value
 * pairs, moving tasks to another sprint, and validating a sprint by id.
 */
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.DataAccess.DTO;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Logic;

public interface IScrumLogic
{
    Task<ScrumSprint> InsertScrumSprint(ScrumSprintInsertItem newSprint);

    Task<ScrumSprint> UpdateScrumSprint(Dictionary<string, string> patch);

    Task<bool> MoveTasksToAnotherSprint(MoveTaskSprintDTO dto);

    Task ValidateScrumSprint(int scrumSprintId);
}

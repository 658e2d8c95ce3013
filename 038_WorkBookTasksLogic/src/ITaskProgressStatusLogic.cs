/*
 * Declares async deletion and validation of a task progress status by id.
 */
namespace WorkBook.Tasks.Logic;

public interface ITaskProgressStatusLogic
{
    Task<bool> DeleteTaskProgressStatus(int taskProgressStatusId);
    Task ValidateTaskProgressStatus(int taskProgressStatusId);
}

/*
 * Checks, deletes and detaches task progress statuses by id. DeleteById removes only the status
 * row. UnassignProgressStatusInTask separately sets TaskProgressId to null on every task pointing
 * at that status, and the caller chooses the order of the two.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.DataAccess;

public class TaskProgressStatusDbContext(IDbConnector dbConnector) : ITaskProgressStatusDbContext
{

    public async Task<bool> TaskProgressStatusExists(int taskProgressStatusId)
    {
        return await dbConnector.Db.ExistsAsync<TaskProgressStatus>(x => x.Id == taskProgressStatusId) ;
    }

    public async Task<bool> DeleteById(int taskProgressStatusId)
    {
        // Returns true when at least one row was deleted and false when no status had that id.
        return await dbConnector.Db.DeleteAsync<TaskProgressStatus>(x => x.Id == taskProgressStatusId) != 0;
    }

    public async Task UnassignProgressStatusInTask(int taskProgressStatusId)
    {
        await dbConnector.Db.UpdateOnlyFieldsAsync(new WorkBook.Shared.ServiceModel.DTO.Task.Task { TaskProgressId = null },
                                                   onlyFields: p => p.TaskProgressId,
                                                   where: x => x.TaskProgressId == taskProgressStatusId);
    }
}

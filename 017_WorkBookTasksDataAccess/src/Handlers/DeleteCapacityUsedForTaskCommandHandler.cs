/*
 * Removes the capacity-used rows tied to a task's resource rows: CapacityUsed.ReferenceId is
 * matched against TaskResDTO.Id, and only resources whose TaskId is the given task count.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers;

public class DeleteCapacityUsedForTaskCommandHandler : Handler<DeleteCapacityUsedForTaskCommand, DeleteCapacityUsedForTaskCommandResult>
{
    private readonly IDbConnector _dbConnector;

    public DeleteCapacityUsedForTaskCommandHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }
    
    public override async Task<DeleteCapacityUsedForTaskCommandResult> Handle(DeleteCapacityUsedForTaskCommand query)
    {
        // Example: if task 7 has resource rows 11 and 12, capacity rows with ReferenceId 11 or 12
        // are deleted, and the resource rows themselves are kept.
        var deleteQuery = _dbConnector.Db
            .From<CapacityUsed>()
            .Join<TaskResDTO>((capacityUsed, taskResource) => capacityUsed.ReferenceId == taskResource.Id)
            .Where<TaskResDTO>(taskResource => taskResource.TaskId == query.TaskId);
        
        await _dbConnector.Db.DeleteAsync(deleteQuery);
        
        return new DeleteCapacityUsedForTaskCommandResult();
    }
}

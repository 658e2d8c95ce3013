/*
 * Answers whether a task row with the given id exists by running an OrmLite existence check on the
 * task DTO table, without loading the row.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess.Queries;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.DataAccess.Handlers;

public class CheckIfTaskExistsQueryHandler : Handler<CheckIfTaskExistsQuery, CheckIfTaskExistsQueryResult>
{
    private readonly IDbConnector _dbConnector;
    
    public CheckIfTaskExistsQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }
    
    public override async Task<CheckIfTaskExistsQueryResult> Handle(CheckIfTaskExistsQuery query)
    {
        // An id with no matching row gives false; no other property of the task is checked.
        return new CheckIfTaskExistsQueryResult(await _dbConnector.Db.ExistsAsync<Shared.ServiceModel.DTO.Task.Task>(t => t.Id == query.TaskId));
    }
}

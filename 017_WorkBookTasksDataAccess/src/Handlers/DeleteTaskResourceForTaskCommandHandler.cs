/*
 * Deletes all task resource rows linked to one task, however many there are, and returns an empty
 * result.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
// using WorkBook.Shared.ServiceModel.Constants.Modules; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class DeleteTaskResourceForTaskCommandHandler : Handler<DeleteTaskResourceForTaskCommand, DeleteTaskResourceForTaskCommandResult>
    {
        private readonly IDbConnector _dbConnector;

        public DeleteTaskResourceForTaskCommandHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<DeleteTaskResourceForTaskCommandResult> Handle(DeleteTaskResourceForTaskCommand query)
        {
            // Every TaskResDTO row with this TaskId goes at once; when there are none, the call
            // removes nothing and the handler still returns normally.
            await _dbConnector.Db.DeleteAsync<TaskResDTO>(e => e.TaskId == query.TaskId);

            return new DeleteTaskResourceForTaskCommandResult();
        }
    }
}

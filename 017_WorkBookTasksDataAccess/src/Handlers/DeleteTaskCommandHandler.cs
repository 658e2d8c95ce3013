/*
 * Deletes the task row whose Id equals the command's TaskId and returns an empty result; an
 * unknown id simply deletes nothing.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess.Queries;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.DataAccess.Shared;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;


namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class DeleteTaskCommandHandler : Handler<DeleteTaskCommand, DeleteTaskCommandResult>
    {
        private readonly IDbConnector _dbConnector;

        public DeleteTaskCommandHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<DeleteTaskCommandResult> Handle(DeleteTaskCommand query)
        {
            // The entity is fully qualified because the name Task alone would clash with
            // System.Threading.Tasks.Task, which is imported here. Rows in other tables that point
            // at the task are handled by the other delete handlers shown here, not by this call.
            await _dbConnector.Db.DeleteAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(e => e.Id == query.TaskId);

            return new DeleteTaskCommandResult();
        }
    }
}

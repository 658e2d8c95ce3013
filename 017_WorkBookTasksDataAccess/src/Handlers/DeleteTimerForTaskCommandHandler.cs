/*
 * Deletes every timer row tied to one task and returns an empty result, whether or not a timer
 * existed.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Tasks.DataAccess.Queries;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.RestEngine.Builders; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class DeleteTimerForTaskCommandHandler : Handler<DeleteTimerForTaskCommand, DeleteTimerForTaskCommandResult>
    {
        private readonly IDbConnector _dbConnector;

        public DeleteTimerForTaskCommandHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<DeleteTimerForTaskCommandResult> Handle(DeleteTimerForTaskCommand query)
        {
            // Deletes every TaskTimerDTO row carrying this TaskId in one statement, so timers on
            // any other task stay in place.
            await _dbConnector.Db.DeleteAsync<TaskTimerDTO>(e => e.TaskId == query.TaskId);

            return new DeleteTimerForTaskCommandResult();
        }
    }
}

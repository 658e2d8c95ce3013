/*
 * Deletes the time registration favourites that point at one task and returns an empty result. The
 * time registrations themselves are not deleted here; RemoveTaskFromUserTimeSheetCommandHandler
 * detaches those separately by clearing their TaskId.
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
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class DeleteTimeEntryRecordsForTaskCommandHandler : Handler<DeleteTimeEntryRecordsForTaskCommand, DeleteTimeEntryRecordsForTaskCommandResult>
    {
        private readonly IDbConnector _dbConnector;

        public DeleteTimeEntryRecordsForTaskCommandHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<DeleteTimeEntryRecordsForTaskCommandResult> Handle(DeleteTimeEntryRecordsForTaskCommand query)
        {
            // Only TimeRegistrationFavourite rows are affected; every favourite with this TaskId
            // is removed, whoever it belongs to, and none matching is not an error.
            await _dbConnector.Db.DeleteAsync<TimeRegistrationFavourite>(e => e.TaskId == query.TaskId);

            return new DeleteTimeEntryRecordsForTaskCommandResult();
        }
    }
}

/*
 * Detaches one task from users' time registrations by setting their TaskId to null, keeping the
 * registration rows themselves.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class RemoveTaskFromUserTimeSheetCommandHandler : Handler<RemoveTaskFromUserTimeSheetCommand, RemoveTaskFromUserTimeSheetCommandResult>
    {
        private readonly IDbConnector _dbConnector;

        public RemoveTaskFromUserTimeSheetCommandHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<RemoveTaskFromUserTimeSheetCommandResult> Handle(RemoveTaskFromUserTimeSheetCommand query)
        {
            // UpdateOnlyAsync writes only the TaskId column, so hours and other fields stay as
            // they were. Every row with this TaskId is cleared, including those with recorded
            // hours that IsTaskUsedOnUserTimeSheetQueryHandler counts.
            await _dbConnector.Db.UpdateOnlyAsync(
                () => new TimeRegDTO { TaskId = null },
                tr => tr.TaskId == query.TaskId
            );
            return new RemoveTaskFromUserTimeSheetCommandResult();
        }
    }
}

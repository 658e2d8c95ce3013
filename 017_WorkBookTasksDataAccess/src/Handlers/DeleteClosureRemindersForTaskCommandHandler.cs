/*
 * Deletes every closure reminder row whose TaskId equals the command's task id and returns an
 * empty result.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers;

public class DeleteClosureRemindersForTaskCommandHandler : Handler<DeleteClosureRemindersForTaskCommand, DeleteClosureRemindersForTaskCommandResult>
{
    private readonly IDbConnector _dbConnector;

    public DeleteClosureRemindersForTaskCommandHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }
    
    public override async Task<DeleteClosureRemindersForTaskCommandResult> Handle(DeleteClosureRemindersForTaskCommand query)
    {
        // A task without closure reminders deletes nothing and still succeeds; the row count the
        // call returns is discarded.
        await _dbConnector.Db.DeleteAsync<ReminderTaskClosure>(e => e.TaskId == query.TaskId);
        
        return new DeleteClosureRemindersForTaskCommandResult();
    }
}

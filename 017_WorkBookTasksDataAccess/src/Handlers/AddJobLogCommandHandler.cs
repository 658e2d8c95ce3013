/*
 * Writes one job log entry by running the JobLogAdd stored procedure with the command's values. It
 * reads nothing back and returns an empty result once the procedure has run.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers;

public class AddJobLogCommandHandler : Handler<AddJobLogCommand, AddJobLogCommandResult>
{
    private readonly IDbConnector _dbConnector;

    protected AddJobLogCommandHandler() { }
    
    public AddJobLogCommandHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }
    
    public override async Task<AddJobLogCommandResult> Handle(AddJobLogCommand query)
    {
        // Parameter names follow the procedure, not the command: JobObject goes in as
        // TablePKAffected, UpdateType as TypeUpdate and ObjectId as NodeId.
        using (var cmd = _dbConnector.Db.SqlProc("JobLogAdd", new { JobId = query.JobId, CurrentUserId = query.CurrentUserId, TablePKAffected = query.JobObject, TypeUpdate = query.UpdateType, NodeId = query.ObjectId, Stat = query.Stat, Comment = query.Comment}))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        return new AddJobLogCommandResult();
    }
}

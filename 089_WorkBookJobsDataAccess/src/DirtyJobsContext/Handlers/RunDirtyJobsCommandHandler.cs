using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Commands;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;

/// <summary>
/// Closes a dirty-jobs run with the UpdateDirtyJobs procedure (the one JobService's stored procedure path runs), which
/// takes the records of the ref types the in-process run leaves (job price, requisitions, tasks) for the job, or for
/// all jobs when no job is given. No result set is asked for.
/// </summary>
public class RunDirtyJobsCommandHandler : Handler<RunDirtyJobsCommand, RunDirtyJobsResult>
{
    private readonly IDbConnector _dbConnector;

    public RunDirtyJobsCommandHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<RunDirtyJobsResult> Handle(RunDirtyJobsCommand query)
    {
        using var cmd = _dbConnector.Db.SqlProc("UpdateDirtyJobs", new { JobId = query.JobId, SendResult = false });
        await cmd.ExecuteNonQueryAsync();

        return new RunDirtyJobsResult(true);
    }
}

/*
 * Request for a dirty-jobs run. The nullable JobId is stored as given, and the handler decides
 * what null means.
 */
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Commands;

public class RunDirtyJobsCommand : IRequest<RunDirtyJobsResult>
{
    public RunDirtyJobsCommand(int? jobId)
    {
        JobId = jobId;
    }

    public int? JobId { get; }
}

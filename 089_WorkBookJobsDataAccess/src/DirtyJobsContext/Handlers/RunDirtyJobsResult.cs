namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;

/// <summary>
/// Carries only a success flag of the closing dirty-jobs procedure run (RunDirtyJobsCommandHandler).
/// </summary>
public class RunDirtyJobsResult
{
    public RunDirtyJobsResult(bool isSuccess)
    {
        IsSuccess = isSuccess;
    }

    public bool IsSuccess { get; }
}

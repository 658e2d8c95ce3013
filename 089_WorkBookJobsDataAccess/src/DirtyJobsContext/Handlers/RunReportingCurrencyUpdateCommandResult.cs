namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;

/// <summary>
/// Carries only a success flag of a reporting currency refresh (RunReportingCurrencyUpdateCommandHandler).
/// </summary>
public class RunReportingCurrencyUpdateCommandResult
{
    public RunReportingCurrencyUpdateCommandResult(bool isSuccess)
    {
        IsSuccess = isSuccess;
    }

    public bool IsSuccess { get; }
}

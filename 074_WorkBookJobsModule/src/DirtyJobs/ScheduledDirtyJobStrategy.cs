/*
 * Recalculates dirty jobs through an injected delegate. A forced request runs it at once; a
 * background queue message runs it only after the configured period has passed since the last run.
 * A cache flag makes a queue message return early while another is marked as running, and a cache
 * timestamp records each finished run. After every run, the job ids logged since the previously
 * seen log entry are sent to the JobKeyFiguresUpdated channel, and the newest log entry id becomes
 * the new mark.
 */
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
// using WorkBook.Jobs.Logic.Interfaces; (namespace held by no part)
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;

namespace WorkBook.Jobs.Module.DirtyJobs;

internal class ScheduledDirtyJobStrategy : IDirtyJobStrategy
{
    internal const string DirtyJobsLastUpdateTime = nameof(DirtyJobsLastUpdateTime);
    /// <summary>
    /// Flag entries are written with cacheDuration, so a flag left set expires on its own after two
    /// hours.
    /// </summary>
    private const string DirtyJobsMessageProcessingKey = "UpdateDirtyJobsBackgroundQueueMessageProcessing";
    /// <summary>
    /// Holds the log entry id where the previous notification pass stopped; it is written without
    /// expiry.
    /// </summary>
    private const string LastSeenDirtyJobLogEntryIdCacheKey = "LastSeenDirtyJobLogEntryId";
    
    private static readonly TimeSpan cacheDuration = TimeSpan.FromHours(2);
    private readonly ICacheClient _cache;
    private readonly IDirtyJobsLog _dirtyJobsLog;
    private readonly IUserSessionProvider _userSessionProvider;
    private readonly INotifier _notifier;
    /// <summary>
    /// Does the recalculation. It gets the request's job id on a forced post and null on the
    /// scheduled path.
    /// </summary>
    private readonly Func<int?, Task> _updateDirtyJobs;
    private readonly TimeSpan _recalculationJobFiguresPeriod;
    
    public ScheduledDirtyJobStrategy(
        ICacheClient cache,
        IDirtyJobsLog dirtyJobsLog,
        IUserSessionProvider userSessionProvider,
        INotifier notifier,
        Func<int?, Task> updateDirtyJobs,
        TimeSpan recalculationJobFiguresPeriod
        )
    {
        _cache = cache;
        _dirtyJobsLog = dirtyJobsLog;
        _updateDirtyJobs = updateDirtyJobs;
        _recalculationJobFiguresPeriod = recalculationJobFiguresPeriod;
        _userSessionProvider = userSessionProvider;
        _notifier = notifier;
    }

    public async Task<bool> PostAsync(UpdateDirtyJobs request)
    {
        // Non-forced requests run nothing and return false, leaving the work to the scheduled
        // path.
        if (request.Force)
        {
            await UpdateDirtyJobs(request.JobId);
            return true;
        }

        return false;
    }

    private bool IsUpdateDirtyJobsMessageBeingProcessed() => _cache.Get<bool>(DirtyJobsMessageProcessingKey);

    private void SetDirtyJobsMessageProcessingStarted()
        => _cache.Set(DirtyJobsMessageProcessingKey, true, cacheDuration);

    private void UpdateDirtyJobsMessageProcessingCompleted() 
                                                => _cache.Set(DirtyJobsMessageProcessingKey, false, cacheDuration);

    public async Task PostAsync(UpdateDirtyJobsBackgroundQueueMessage request)
    {
        if (IsUpdateDirtyJobsMessageBeingProcessed()) return;
        try
        {
            SetDirtyJobsMessageProcessingStarted();
            if(await HasTimeToProcessCome())
                await UpdateDirtyJobs();
        }
        finally
        {
            // Runs in finally, so the flag is cleared even when the time check or the update
            // throws, and later messages are not blocked until expiry.
            UpdateDirtyJobsMessageProcessingCompleted();
        }
    }

    private async Task<bool> HasTimeToProcessCome()
    {
        var now = DateTime.UtcNow;
        var lastUpdateRequest = await GetLastUpdateRequest();

        // With a 10-minute period and a last run at 12:00 UTC, a message at 12:09 does nothing and
        // a message at 12:10 runs.
        return now - lastUpdateRequest >=
               _recalculationJobFiguresPeriod;
    }

    private async Task<DateTime> GetLastUpdateRequest()
    {
        var lastUpdatedRequestNullable = await GetAsync(new DirtyJobsLastUpdateRequest());
        if (lastUpdatedRequestNullable.HasValue)
            return lastUpdatedRequestNullable.Value;
        // With no recorded run, the process start time is used, so the first scheduled pass waits
        // one full period after startup.
        return System.Diagnostics.Process.GetCurrentProcess().StartTime.ToUniversalTime();
    }

    private async Task UpdateDirtyJobs(int? jobId = null)
    {
        await _updateDirtyJobs(jobId);
        // The timestamp and the notifications follow the delegate, so if it throws, neither is
        // updated.
        UpdateDirtyJobsLastUpdateTime();
        SendJobKeyFiguresUpdatedNotifications();
    }

    private void UpdateDirtyJobsLastUpdateTime()
    {
        // Stored without expiry.
        _cache.Set(DirtyJobsLastUpdateTime, DateTime.UtcNow);
    }
    
    public async Task<DateTime?> GetAsync(DirtyJobsLastUpdateRequest lastUpdateRequest)
    {
        var lastUdate = _cache.Get<DateTime>(DirtyJobsLastUpdateTime);
        // A missing cache entry reads back as default(DateTime), which is returned as null.
        if(lastUdate == default)
            return null;
        return lastUdate;
    }

    /// <summary>
    /// No-op: this strategy accepts the request and does nothing with it.
    /// </summary>
    public async Task PostAsync(JobKeyFiguresNotificationRequest request)
    {
        await Task.CompletedTask;
    }


    public async Task PostAsync(JobKeyFiguresBackgroundNotificationRequest request)
    {
        await Task.CompletedTask;
    }
    
    private void SendJobKeyFiguresUpdatedNotifications() =>
        _notifier.SendToChannel("JobKeyFiguresUpdated",
            GetJobsUpdatedFromLastCheck()
                .Select(jobId => new { jobId, dataTable = "Update" }));

    private IEnumerable<int> GetJobsUpdatedFromLastCheck()
    {
        var lastSeenId = _dirtyJobsLog.GetLastJobLogEntryId();
        // An empty log means nothing to report, and the stored mark stays as it is.
        if(!lastSeenId.HasValue)
            return [];
        var result = new HashSet<int>();
        var insertedIdAfterLastCheck = GetLastSeenDirtyJobLogEntryId();
        // With a stored mark of 40 and a newest id of 45, jobs from entries 41 to 45 are reported.
        // A missing mark or one equal to the newest reports nothing, but the mark still moves to
        // 45.
        if(insertedIdAfterLastCheck > 0 && insertedIdAfterLastCheck < lastSeenId)
            foreach (var jobId in _dirtyJobsLog.GetJobsInsertedAfter(insertedIdAfterLastCheck.Value))
                result.Add(jobId);
        SetLastSeenDirtyJobLogEntryId(lastSeenId.Value);
        return result;
    }

    private long? GetLastSeenDirtyJobLogEntryId()
    {
        var lastSeenDirtyJobLogEntryId = _cache.Get<long>(LastSeenDirtyJobLogEntryIdCacheKey);
        
        // Zero or negative values, including a missing entry read as 0, become null.
        return lastSeenDirtyJobLogEntryId <= 0 ? null : lastSeenDirtyJobLogEntryId;
    }

    private void SetLastSeenDirtyJobLogEntryId(long id) =>
        _cache.Set(LastSeenDirtyJobLogEntryIdCacheKey, id);
}

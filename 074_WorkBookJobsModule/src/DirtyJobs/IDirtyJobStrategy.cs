/*
 * Contracts for handling dirty-job updates, the last-update query and job key-figure
 * notifications, plus a log that reports job ids inserted after a given entry id. The strategy has
 * one implementation, the unscheduled strategy below.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;

namespace WorkBook.Jobs.Module.DirtyJobs
{
    internal interface IDirtyJobStrategy
    {
        Task<bool> PostAsync(UpdateDirtyJobs request);
        Task PostAsync(UpdateDirtyJobsBackgroundQueueMessage request);
        Task<DateTime?> GetAsync(DirtyJobsLastUpdateRequest lastUpdateRequest);

        Task PostAsync(JobKeyFiguresNotificationRequest request);
        
        Task PostAsync(JobKeyFiguresBackgroundNotificationRequest request);
    }

    public interface IDirtyJobsLog
    {
        /// <summary>
        /// Returns job ids from log entries whose id is greater than lastSeenId; the id to pass can
        /// come from GetLastJobLogEntryId, which is null when no entry exists.
        /// </summary>
        IEnumerable<int> GetJobsInsertedAfter(long lastSeenId);
        long? GetLastJobLogEntryId();
    }
}

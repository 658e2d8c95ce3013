/*
 * Debounces job key-figure change notifications and sends them to listeners. A notification
 * request is handed to background work; the background request is turned into a set of job ids
 * taken from its job id, plan id and task ids. Each id is stamped with the current time in a
 * static queue. Each UpdateDirtyJobsBackgroundQueueMessage flushes the jobs that have gone
 * unstamped for at least five seconds to the "JobKeyFiguresUpdated" channel. Dirty-job updates are
 * only passed on for in-process requests, and the last-update query is always refused.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Authentication;
using static WorkBook.RestEngine.WorkBookService;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using Data = System.Data;
using JobServiceInterface = WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.RestEngine.ServiceTools;

namespace WorkBook.Jobs.Module.DirtyJobs
{
    internal class UnscheduledDirtyJobStrategy : IDirtyJobStrategy
    {
        /// <summary>
        /// Static, so every instance in the process shares one queue. It maps a job id to the time
        /// of its latest notification, and a job leaves the queue only once that time is five
        /// seconds old.
        /// </summary>
        private static readonly ConcurrentDictionary<int, DateTime> JobKeyFiguresNotificationQueue = new();
        
        private readonly Func<int?, Task> _updateDirtyJobs;
        private readonly IBackgroundWorkerCreator _backgroundWorkerCreator;
        private readonly IUserSessionProvider _userSessionProvider;
        private readonly IRequest _request;
        private readonly INotifier _notifier;
        private readonly Data.IDbConnection _db;


        public UnscheduledDirtyJobStrategy(
            Func<int?, Task> updateDirtyJobs,
            INotifier notifier,
            Data.IDbConnection db,
            IBackgroundWorkerCreator backgroundWorkerCreator,
            IUserSessionProvider userSessionProvider,
            IRequest request)
        {
            _updateDirtyJobs = updateDirtyJobs;
            _notifier = notifier;
            _db = db;
            _backgroundWorkerCreator = backgroundWorkerCreator;
            _userSessionProvider = userSessionProvider;
            _request = request;
        }

        public async Task<bool> PostAsync(JobServiceInterface.UpdateDirtyJobs request)
        {
            // Requests from outside the process get 403 and never reach the update delegate.
            if (!_request.IsInProcessRequest())
            {
                throw new HttpError(HttpStatusCode.Forbidden);
            }

            await _updateDirtyJobs(request.JobId);
            return true;
        }

        public async Task<DateTime?> GetAsync(DirtyJobsLastUpdateRequest lastUpdateRequest)
        {
            // Always refused; this strategy offers no last-update time.
            throw new HttpError(HttpStatusCode.Forbidden);
        }

        public async Task PostAsync(JobKeyFiguresNotificationRequest request)
        {
            // Only queues the wrapped request here; job ids are resolved, with database reads,
            // when the background request overload handles it.
            var bgRequest = new CreateMessageQueueRequest
            {
                Request = new JobKeyFiguresBackgroundNotificationRequest
                {
                    JobKeyFiguresMainRequest = request
                },
                Verb = "POST",
                ErrorType = CreateTaskErrorType.Ignore
            };

            _backgroundWorkerCreator.CreateBackgroundWork(bgRequest);

            await Task.CompletedTask;
        }

        public async Task PostAsync(JobKeyFiguresBackgroundNotificationRequest request)
        {
            foreach (var jobId in GetJobIdsFromReqest(request))
            {
                Notify(jobId);
            }

            await Task.CompletedTask;
        }

        private IEnumerable<int> GetJobIdsFromReqest(JobKeyFiguresBackgroundNotificationRequest request)
        {
            var r = request?.JobKeyFiguresMainRequest;
            if (r == null)
            {
                return Enumerable.Empty<int>();
            }

            // The set removes duplicates when several sources name the same job, e.g. JobId 7 plus
            // a task whose plan belongs to job 7 yields one entry.
            HashSet<int> jobIds = new HashSet<int>();
            jobIds.UnionWith(GetJobIdFromRequest(r));
            jobIds.UnionWith(GetJobIdFromJobPlan(r));
            jobIds.UnionWith(GetJobIdsFromTasks(r));
            return jobIds;
        }

        private IEnumerable<int> GetJobIdFromRequest(JobKeyFiguresNotificationRequest request)
        {
            if (request.JobId != null)
            {
                yield return request.JobId.Value;
            }
        }

        private IEnumerable<int> GetJobIdFromJobPlan(JobKeyFiguresNotificationRequest request)
        {
            if (request.PlanId != null)
            {
                // A plan id with no matching row adds nothing.
                var plan = _db.SingleById<JobPlan>(request.PlanId);
                if (plan != null)
                {
                    yield return plan.JobId;
                }
            }
        }

        private IEnumerable<int> GetJobIdsFromTasks(JobKeyFiguresNotificationRequest request)
        {
            // When TaskIds is given, the single TaskId is added to that same set from the request.
            var taskIds = request.TaskIds ?? new HashSet<int>();
            if ( request.TaskId != null)
            {
                taskIds.Add(request.TaskId.Value);
            }

            if (taskIds.Count > 0)
            {
                // Joins plans to tasks, filters on task Id against taskIds and selects each owning
                // plan's JobId once.
                var query = _db.From<JobPlan>();
                query.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
                query.WBIn<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>(
                    (t) => t.Id,
                    (IEnumerable<int>)taskIds);
                query.SelectDistinct((JobPlan jp) => jp.JobId);
                return _db.ColumnDistinct<int>(query);
            }

            return Enumerable.Empty<int>();
        }

        private void Notify(int jobId)
        {
            var now = DateTime.Now;

            // The update delegate ignores the old time and stores now. A job that is notified
            // again is therefore held back another five seconds from this moment.
            JobKeyFiguresNotificationQueue.AddOrUpdate(jobId, now, (int key, DateTime existingVal) =>
            {
                existingVal = now;
                return existingVal;
            });
        }

        public async Task PostAsync(UpdateDirtyJobsBackgroundQueueMessage request)
        {
            // An empty queue skips the channel send entirely.
            if (JobKeyFiguresNotificationQueue.Count > 0)
            {
                var now = DateTime.Now;
                // E.g. an entry stamped 6 seconds ago is at or before the threshold and is sent;
                // one stamped 3 seconds ago stays queued.
                var threshold = now.AddSeconds(-5);

                var jobIdsToNotify = JobKeyFiguresNotificationQueue
                    .Where(p => p.Value <= threshold)
                    .Select(p => p.Key)
                    .ToList();

                var notificationData = new List<object>(jobIdsToNotify.Count);
                foreach (var jobId in jobIdsToNotify)
                {
                    // Only ids this call actually removes are sent, so concurrent flushes cannot
                    // both send the same entry.
                    if (JobKeyFiguresNotificationQueue.TryRemove(jobId, out _))
                    {
                        notificationData.Add(new
                        {
                            JobId = jobId,
                            Action = "Update"
                        });
                    }
                }

                // Runs whenever the queue was non-empty, so an empty list is sent when no entry
                // was old enough yet.
                _notifier.SendToChannel("JobKeyFiguresUpdated", notificationData);
            }

            await Task.CompletedTask;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Server.Services.JobBook.JobList;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Changes the status of jobs through the job list service (JobChangeStatus, JobChangeStatusMulti). The callback of a
    /// single change gets true when the job got the status asked for, the status the job got instead as a JobStatusEnum
    /// when the service answers with one, and false when the change failed.
    /// </summary>
    public static class JobHelper
    {
        /// <summary>
        /// Job statuses (enum 33) that the service can answer with.
        /// </summary>
        public enum JobStatusEnum
        {
            ReadyForInvoice = 2
        }

        public static void ChangeJobStatus(int jobId, JobStatusEnum status, Action<object> callback, DateTime? newJobCloseDate = null, bool setCloseDate = false)
        {
            ChangeJobStatus(jobId, (int)status, callback, newJobCloseDate, setCloseDate);
        }

        /// <summary>
        /// The close date goes with the change only when setCloseDate is given (the job status dialog's end date).
        /// </summary>
        public static void ChangeJobStatus(int jobId, int status, Action<object> callback, DateTime? newJobCloseDate = null, bool setCloseDate = false)
        {
            var domainContext = new JobListDomainContext();
            domainContext.JobChangeStatus(jobId, status, setCloseDate ? newJobCloseDate : null, operation =>
            {
                object result;
                if (operation.HasError)
                {
                    operation.MarkErrorAsHandled();
                    result = false;
                }
                else if (operation.Value == 0)
                {
                    result = true;
                }
                else
                {
                    result = (JobStatusEnum)operation.Value;
                }

                if (callback != null)
                    callback(result);
            }, null);
        }

        /// <summary>
        /// The service answers for all the jobs at once: each job is reported as changed, or, when the change failed, as
        /// not changed.
        /// </summary>
        public static void ChangeJobStatusMulti(List<int> jobIds, int status, Action<Dictionary<int, bool>> callback)
        {
            var domainContext = new JobListDomainContext();
            domainContext.JobChangeStatusMulti(jobIds, status, operation =>
            {
                var changed = !operation.HasError;
                if (operation.HasError)
                    operation.MarkErrorAsHandled();

                if (callback != null)
                    callback(jobIds.Distinct().ToDictionary(id => id, id => changed));
            }, null);
        }
    }
}

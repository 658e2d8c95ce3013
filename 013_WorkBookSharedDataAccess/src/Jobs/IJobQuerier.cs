using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Jobs
{
    /// <summary>
    /// JobsExist takes a list of job ids, unlike JobExists which takes a single id.
    /// </summary>
    public interface IJobQuerier
    {
        /// <summary>
        /// Checks if this job exists
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        Task<bool> JobExists(int jobId);

        /// <summary>
        /// Get list of job id's from a list of task id's
        /// </summary>
        /// <param name="taskIds"></param>
        /// <returns></returns>
        Task<List<int>> GetJobIdsByTaskIds(List<int> taskIds);

        /// <summary>
        /// Checks if jobids exists
        /// </summary>
        /// <param name="jobIds"></param>
        /// <returns></returns>
        Task<bool> JobsExist(List<int> jobIds);
    }
}

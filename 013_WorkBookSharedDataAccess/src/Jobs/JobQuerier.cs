/*
 * Answers existence and lookup questions about jobs through the connection from the injected
 * IDbConnector. Task ids are turned into job ids by joining Job to JobPlan to Task, and a list of
 * job ids counts as existing when the matching row count equals the list length.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using TaskEntity = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Shared.DataAccess.Jobs
{
    public class JobQuerier : IJobQuerier
    {
        private IDbConnector _dbConnector;

        public JobQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<bool> JobExists(int jobId)
        {
            return await _dbConnector.Db.ExistsAsync<Job>(x => x.Id == jobId);
        }

        public async Task<List<int>> GetJobIdsByTaskIds(List<int> taskIds)
        {
            // Filters on the task's Id through WBIn, follows plan links back to the job, and
            // selects the job's JobID column.
            var query = _dbConnector.Db.From<Job>()
                .Join<Job, JobPlan>((j, jp) => j.JobID == jp.JobId)
                .Join<JobPlan, TaskEntity>((jp, t) => jp.Id == t.PlanId)
                .WBIn<Job, TaskEntity>(x => x.Id, taskIds)
                .Select<Job>(j => j.JobID);

            return await _dbConnector.Db.WBSelectAsync<Job, int>(query);
        }

        public async Task<bool> JobsExist(List<int> jobIds)
        {
            var query = _dbConnector.Db.From<Job>();
            query.WBIn(x => x.Id, jobIds);
            // The list length counts repeated ids: with [5, 5], two rows must match for the result
            // to be true.
            return await _dbConnector.Db.WBCountAsync(query) == jobIds.Count;
        }
    }
}

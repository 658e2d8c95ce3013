/*
 * Maps a set of task ids to their job ids, limited to jobs that pass the job access filter. An
 * access description is built first and turned into a job query. That query is then extended with
 * joins down to tasks, restricted to the requested ids and projected to task/job id pairs.
 * Requested tasks whose job is filtered out, or that have no plan, drop out of the returned
 * dictionary.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Builders;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess.Queries;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class GetJobIdForTasksHandler : Handler<GetJobIdForTasksQuery, GetJobIdForTasksQueryResult>
    {
        private readonly IDbConnector _dbConnector;
        private readonly IJobAccessDtoBuilder _jobAccessDtoBuilder;

        public GetJobIdForTasksHandler(IDbConnector dbConnector, IJobAccessDtoBuilder jobAccessDtoBuilder)
        {
            _dbConnector = dbConnector;
            _jobAccessDtoBuilder = jobAccessDtoBuilder;
        }

        public override async Task<GetJobIdForTasksQueryResult> Handle(GetJobIdForTasksQuery query)
        {
            // The access data must be built before the job query, because the query is derived
            // from it.
            var jobAccessResult = await _jobAccessDtoBuilder.BuildAsync();
            // The returned job query already carries the access conditions; the steps below only
            // add to it.
            var jobQueryWithAccess = DbAccess.GetJobsAccessQuery(_dbConnector, jobAccessResult.Value).Value;

            // Job, JobPlan and Task all have an Id column, so prefixing field names with the table
            // name keeps the joins and the select unambiguous.
            jobQueryWithAccess.PrefixFieldWithTableName = true;
            jobQueryWithAccess.Join<Job, JobPlan>((x, y) => x.Id == y.JobId);
            jobQueryWithAccess.Join<JobPlan, Task>((x, y) => x.Id == y.PlanId);
            // Limits the rows to the requested task ids; tasks not listed never appear in the
            // result.
            jobQueryWithAccess.WBIn((Task x) => x.Id, query.TaskIds);
            // Each row becomes a (TaskId, JobId) pair that is read into the named tuple below.
            jobQueryWithAccess.Select<Job, Task>((j, t) => new
            {
                TaskId = t.Id,
                JobId = j.Id
            });

            var jobIds = await _dbConnector.Db.WBSelectAsync<Job, (int TaskId, int JobId)>(jobQueryWithAccess);

            // For example, TaskIds [5, 7], where task 7's job fails the access filter, gives {5:
            // its job id}. ToDictionary throws if the same TaskId comes back twice.
            return new GetJobIdForTasksQueryResult(
                taskWithJobIds: jobIds.ToDictionary(x => x.TaskId, x => x.JobId)
            );
        }
    }
}

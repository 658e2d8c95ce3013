/*
 * Looks up the id of the job that owns one task by walking from the task to its plan and from the
 * plan to its job. The using alias lets the bare name Task mean the task entity, while the generic
 * Task<T> in the method signature still resolves to System.Threading.Tasks.
 */
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
// using WorkBook.Shared.ServiceModel.DTO.Core.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess.Queries;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class GetJobIdForTaskQueryHandler : Handler<GetJobIdForTaskQuery, GetJobIdForTaskQueryResult>
    {
        private readonly IDbConnector _dbConnector;

        public GetJobIdForTaskQueryHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<GetJobIdForTaskQueryResult> Handle(GetJobIdForTaskQuery query)
        {
            // Inner joins, Task.PlanId to JobPlan.Id and JobPlan.JobId to Job.Id, mean a task
            // whose plan or job row is missing yields no row; only Job.Id is selected.
            var jobIdQueryExpression = _dbConnector.Db.From<Task>()
                .Join<Task, JobPlan>((task, jobPlan) => task.PlanId == jobPlan.Id)
                .Join<JobPlan, Job>((jobPlan, job) => jobPlan.JobId == job.Id)
                .Where(t => t.Id == query.TaskId)
                .Select<Job>(job => job.Id);

            // The single selected column is read as an int and passed on as the result's jobId.
            return new GetJobIdForTaskQueryResult(
                jobId: await _dbConnector.Db.SingleAsync<int>(jobIdQueryExpression)
            );
        }
    }
}

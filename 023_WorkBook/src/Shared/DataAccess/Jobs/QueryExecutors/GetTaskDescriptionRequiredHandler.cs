/*
 * Answers a GetTaskDescriptionRequiredQuery by joining jobs to their plans and plans to their
 * tasks, then deciding per task whether supplementary text is required.
 */
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.DataAccess.Models;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Jobs.Queries;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Shared.DataAccess.Jobs.QueryExecutors
{
    public class GetTaskDescriptionRequiredHandler : Handler<GetTaskDescriptionRequiredQuery, GetTaskDescriptionRequiredQueryResult>
    {
        private readonly IDbConnector dbConnector;
        public GetTaskDescriptionRequiredHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
        }

        public override async Task<GetTaskDescriptionRequiredQueryResult> Handle(GetTaskDescriptionRequiredQuery query)
        {
            // These joins are inner joins, so a task whose plan or job has no matching row drops
            // out and is absent from the result.
            var expression = dbConnector.Db.From<JobModel>()
                .Join<JobModel, JobPlanModel>((j, jp) => j.Id == jp.JobId)
                .Join<JobPlanModel, TaskModel>((jp, t) => jp.Id == t.PlanId)
                .WBIn<JobModel, TaskModel>(x => x.Id, query.TaskIds)
                .Select<JobModel, TaskModel>((j, t) => new
                {
                    JobId = j.Id,
                    TaskId = t.Id,
                    JobRequired = j.SupplementaryTextRequested,
                    TaskRequired = t.SupplementaryTextRequested,
                });

            // For example, task 7 in a plan of job 3, with the job flag false and the task flag
            // true, gives key (3, 7) mapped to true.
            return new(
                (await dbConnector.Db.WBSelectAsync<JobModel, (int JobId, int TaskId, bool JobRequired, bool TaskRequired)>(expression))
                .ToDictionary(
                    x => ((int JobId, int? TaskId))new(x.JobId, x.TaskId),
                    x => x.JobRequired || x.TaskRequired));
        }
    }
}

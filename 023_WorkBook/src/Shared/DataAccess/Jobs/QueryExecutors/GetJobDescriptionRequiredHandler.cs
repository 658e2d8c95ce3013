/*
 * Answers a GetJobDescriptionRequiredQuery by reading each requested job's
 * SupplementaryTextRequested flag and turning it into a decision keyed by job id with a null task.
 */
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.DataAccess.Models;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Jobs.Queries;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Shared.DataAccess.Jobs.QueryExecutors
{
    public class GetJobDescriptionRequiredHandler : Handler<GetJobDescriptionRequiredQuery, GetJobDescriptionRequiredQueryResult>
    {
        private readonly IDbConnector dbConnector;
        public GetJobDescriptionRequiredHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
        }
        public override async Task<GetJobDescriptionRequiredQueryResult> Handle(GetJobDescriptionRequiredQuery query)
        {
            // Jobs whose ids have no row are missing from the resulting dictionary rather than
            // mapped to false.
            var jobSqlExpression = dbConnector.Db
                .From<JobModel>()
                .WBIn(x => x.Id, query.JobIds)
                .Select(j => new
                {
                    JobId = j.Id,
                    JobRequired = j.SupplementaryTextRequested
                });

            // For example, job 5 with SupplementaryTextRequested false gives key (5, null) mapped
            // to false, or to true when TasklessTimeRegReqSuppText is set.
            return new(
                (await dbConnector.Db.WBSelectAsync<JobModel, (int JobId, bool JobRequired)>(jobSqlExpression))
                .ToDictionary(
                    x => ((int JobId, int? TaskId))new(x.JobId, null),
                    x => x.JobRequired || query.TasklessTimeRegReqSuppText));
        }
    }
}

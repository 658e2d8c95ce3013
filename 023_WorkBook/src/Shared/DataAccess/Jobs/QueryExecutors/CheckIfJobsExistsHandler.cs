/*
 * Answers a CheckIfJobsExistsQuery by selecting the Id of each job row whose Id is among the
 * sought ids, then wrapping those ids in a CheckIfJobsExistsResult.
 */
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.DataAccess.Models;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Jobs.Queries;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Shared.DataAccess.Jobs.QueryExecutors
{
    public class CheckIfJobsExistsHandler : Handler<CheckIfJobsExistsQuery, CheckIfJobsExistsResult>
    {
        private readonly IDbConnector dbConnector;
        public CheckIfJobsExistsHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
        }

        public override async Task<CheckIfJobsExistsResult> Handle(CheckIfJobsExistsQuery query)
        {
            // Ids with no matching job row are absent from the result, so callers compare it with
            // SoughtJobIds to find missing jobs.
            var jobSqlExpression = dbConnector.Db
                .From<JobModel>()
                .WBIn(x => x.Id, query.SoughtJobIds)
                .Select(x => x.Id);

            return new CheckIfJobsExistsResult(
                await dbConnector.Db.WBSelectAsync<JobModel, int>(jobSqlExpression));
        }
    }
}

/*
 * Reads the status of each asked job and returns it as a dictionary from job id to status id. Only
 * the id and status columns are selected, and ids with no job row get no entry.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers
{
    public class GetJobStatusPerJobHandler : Handler<GetJobStatusPerJobQuery, GetJobStatusPerJobResult>
    {
        private readonly IDbConnector dbConnector;

        public GetJobStatusPerJobHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
        }

        public override async Task<GetJobStatusPerJobResult> Handle(GetJobStatusPerJobQuery query)
        {
            var sqlExpression = dbConnector.Db.From<Job>();
            // Selecting just the two columns leaves every other field of the returned Job objects
            // at its default value.
            sqlExpression.Select(x => new { x.Id, x.StatusId });
            sqlExpression.WBIn(x => x.Id, query.Ids);

            // ToDictionary throws if the same id comes back twice.
            var jobModels = (await dbConnector.Db.WBSelectAsync(sqlExpression)).ToDictionary(x => x.Id,
                y => y.StatusId);

            return new GetJobStatusPerJobResult(
                jobModels
            );
        }
    }
}

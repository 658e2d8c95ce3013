/*
 * Reads the name of one task by its id, fetching only the TaskName column as a single string.
 */
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess.Queries;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class GetTaskNameQueryHandler : Handler<GetTaskNameQuery, GetTaskNameQueryResult>
    {
        private readonly IDbConnector _dbConnector;

        public GetTaskNameQueryHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<GetTaskNameQueryResult> Handle(GetTaskNameQuery query)
        {
            // Selecting only TaskName lets the query be read as one string scalar instead of
            // loading the whole task row.
            var queryExpression = _dbConnector.Db.From<Task>()
                .Where<Task>(t => t.Id == query.TaskId)
                .Select<Task>(t => t.TaskName);

            // The selected string is passed on unchanged as the result's name.
            return new GetTaskNameQueryResult(
                name: await _dbConnector.Db.SingleAsync<string>(queryExpression)
            );
        }
    }
}

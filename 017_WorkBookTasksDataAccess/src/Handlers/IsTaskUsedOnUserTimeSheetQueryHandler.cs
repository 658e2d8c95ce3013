/*
 * Reports whether the given task appears on a time sheet with hours actually recorded.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class IsTaskUsedOnUserTimeSheetQueryHandler : Handler<IsTaskUsedOnUserTimeSheetQuery, IsTaskUsedOnUserTimeSheetQueryResult>
    {
        private readonly IDbConnector _dbConnector;

        public IsTaskUsedOnUserTimeSheetQueryHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<IsTaskUsedOnUserTimeSheetQueryResult> Handle(IsTaskUsedOnUserTimeSheetQuery query)
        {
            // Rows that reference the task but have null Hours do not count, so a task present
            // only on such rows gives false.
            return new IsTaskUsedOnUserTimeSheetQueryResult(
                exists: await _dbConnector.Db.ExistsAsync<TimeRegDTO>(tr => tr.TaskId == query.TaskId && tr.Hours != null)
            );
        }
    }
}

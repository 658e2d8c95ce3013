/*
 * Reports whether any material expense entry refers to the given task, returning the answer as a
 * boolean.
 */
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class IsTaskUsedInMaterialEntryQueryHandler : Handler<IsTaskUsedInMaterialEntryQuery, IsTaskUsedInMaterialEntryQueryResult>
    {
        private readonly IDbConnector _dbConnector;

        public IsTaskUsedInMaterialEntryQueryHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<IsTaskUsedInMaterialEntryQueryResult> Handle(IsTaskUsedInMaterialEntryQuery query)
        {
            // True as soon as at least one MaterialExpenseDTO row carries this TaskId; no rows are
            // loaded or counted beyond that.
            return new IsTaskUsedInMaterialEntryQueryResult(
                exists: await _dbConnector.Db.ExistsAsync<MaterialExpenseDTO>(e => e.TaskId == query.TaskId)
            );
        }
    }
}

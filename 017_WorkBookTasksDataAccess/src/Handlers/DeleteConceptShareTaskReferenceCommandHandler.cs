/*
 * Deletes the ConceptShareTaskReference rows for one task with an OrmLite async expression delete
 * on the connection from the injected IDbConnector, then returns a result that carries no data.
 */
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Tasks.DataAccess.Queries;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class DeleteConceptShareTaskReferenceCommandHandler : Handler<DeleteConceptShareTaskReferenceCommand, DeleteConceptShareTaskReferenceCommandResult>
    {
        private readonly IDbConnector _dbConnector;

        public DeleteConceptShareTaskReferenceCommandHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<DeleteConceptShareTaskReferenceCommandResult> Handle(DeleteConceptShareTaskReferenceCommand query)
        {

            // Every row with this TaskId is removed, not just one; the deleted-row count is
            // discarded, so zero matching rows still returns a normal result.
            await _dbConnector.Db.DeleteAsync((ConceptShareTaskReference e) => e.TaskId == query.TaskId);

            return new DeleteConceptShareTaskReferenceCommandResult();

        }
    }
}

/*
 * Deletes the tag references attached to one task and returns an empty result, also when no tag
 * was attached.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class DeleteTagReferenceForTaskCommandHandler : Handler<DeleteTagReferenceForTaskCommand, DeleteTagReferenceForTaskCommandResult>
    {
        /// <summary>
        /// The reference type marks a tag reference as belonging to a task rather than to some
        /// other kind of record.
        /// </summary>
        private const int TaskReferenceType = 1;
        private readonly IDbConnector _dbConnector;

        public DeleteTagReferenceForTaskCommandHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<DeleteTagReferenceForTaskCommandResult> Handle(DeleteTagReferenceForTaskCommand query)
        {
            // Pairing ReferenceType with ReferenceId keeps tags on other record kinds that share
            // the same numeric id, such as id 42 of another type, untouched.
            await _dbConnector.Db.DeleteAsync<TagRefDTO>(e => e.ReferenceId == query.TaskId && e.ReferenceType == TaskReferenceType);

            return new DeleteTagReferenceForTaskCommandResult();
        }
    }
}

/*
 * Answers whether a task has a briefing with an approval status set, by building one OrmLite join
 * query and running it as an existence check. The handler has no state beyond the injected
 * connector. It builds the expression on _dbConnector.Db and runs it on that same Db, wrapping the
 * resulting bool in TaskHasApprovedBriefingQueryResult.
 */
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class TaskHasApprovedBriefingQueryHandler : Handler<TaskHasApprovedBriefingQuery, TaskHasApprovedBriefingQueryResult>
    {
        /// <summary>
        /// Matched against RichTextStorage.ReferenceType so that only storage rows of this
        /// reference type count.
        /// </summary>
        private const int TaskReferenceType                     = 2;
        /// <summary>
        /// Approval status that is excluded from the match, along with null.
        /// </summary>
        private const int RichTextStorageCreated                = 10;

        private readonly IDbConnector _dbConnector;

        public TaskHasApprovedBriefingQueryHandler(IDbConnector dbConnector)
        {
			_dbConnector = dbConnector;
        }

        public override async Task<TaskHasApprovedBriefingQueryResult> Handle(TaskHasApprovedBriefingQuery query)
        {
            // The join is an inner join, so a storage row with no RichTextApprovers rows never
            // matches. As a worked case, a storage row for the task with ApprovalStatus 10 or null
            // is excluded, and one with status 3 and at least one approver counts.
            var sqlExpression = _dbConnector.Db
                                            .From<RichTextApprovers>()
                                            .Join<RichTextApprovers, RichTextStorage>(
                                                (approvers, storage) =>
                                                approvers.RichTextStorageId == storage.Id)
                                            .Where<RichTextApprovers, RichTextStorage>(
                                                (approvers, storage) =>
                                                storage.ReferenceId     == query.TaskId &&
                                                storage.ReferenceType   == TaskReferenceType &&
                                                storage.ApprovalStatus != null && storage.ApprovalStatus != RichTextStorageCreated
                                            );
            
            // ExistsAsync yields true as soon as any joined row passes the filter, so the number
            // of approvers or briefings beyond one makes no difference.
            return new TaskHasApprovedBriefingQueryResult(await _dbConnector.Db.ExistsAsync(sqlExpression));
        }
    }
}

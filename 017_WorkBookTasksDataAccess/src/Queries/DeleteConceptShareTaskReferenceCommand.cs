/*
 * Carries the task id whose references are deleted, paired with a memberless result type that only
 * signals completion.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries
{
    public class DeleteConceptShareTaskReferenceCommand: IRequest<DeleteConceptShareTaskReferenceCommandResult>
    {
        public DeleteConceptShareTaskReferenceCommand(int taskId)
        {
            TaskId = taskId;
        }

        public int TaskId { get; }
    }

    public class DeleteConceptShareTaskReferenceCommandResult
    {

    }
}

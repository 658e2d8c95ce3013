/*
 * Partial request holding a read-only task id; any other partial declarations of the class merge
 * into it.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public partial class DeleteTimeEntryRecordsForTaskCommand : IRequest<DeleteTimeEntryRecordsForTaskCommandResult>
{
    public DeleteTimeEntryRecordsForTaskCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

/*
 * Command to take one task off user time sheets, identified only by its task id; its result class
 * carries no data.
 */
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class RemoveTaskFromUserTimeSheetCommand : IRequest<RemoveTaskFromUserTimeSheetCommandResult>
{
    public RemoveTaskFromUserTimeSheetCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class RemoveTaskFromUserTimeSheetCommandResult
{
}

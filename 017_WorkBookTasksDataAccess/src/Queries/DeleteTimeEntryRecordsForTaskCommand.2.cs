/*
 * Adds the request contract to the partial command for deleting a task's time entry records and
 * pairs it with an empty result.
 */
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public partial class DeleteTimeEntryRecordsForTaskCommand : IRequest<DeleteTimeEntryRecordsForTaskCommandResult>
{
}

public class DeleteTimeEntryRecordsForTaskCommandResult
{
}

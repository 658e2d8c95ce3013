/*
 * Request object that carries a read-only collection of dirty job records to the handler that
 * marks them clean; the constructor stores the collection reference without copying or checking
 * it.
 */
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Commands;

public class MarkDirtyJobsAsCleanCommand : IRequest<MarkDirtyJobsAsCleanCommandHandler.MarkDirtyJobsAsCleanCommandResult>
{
    public MarkDirtyJobsAsCleanCommand(IReadOnlyCollection<DirtyJobRecord> jobs)
    {
        Jobs = jobs;
    }

    public IReadOnlyCollection<DirtyJobRecord> Jobs { get; }
}

using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Commands;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;

/// <summary>
/// Marks the dirty-job records that a run has read and recalculated as handled, by record id, so GetDirtyJobsQueryHandler
/// no longer claims them (it reads only rows whose IsHandled is null).
/// </summary>
public class MarkDirtyJobsAsCleanCommandHandler : Handler<MarkDirtyJobsAsCleanCommand, MarkDirtyJobsAsCleanCommandHandler.MarkDirtyJobsAsCleanCommandResult>
{
    private readonly IDbConnector _dbConnector;

    public MarkDirtyJobsAsCleanCommandHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<MarkDirtyJobsAsCleanCommandResult> Handle(MarkDirtyJobsAsCleanCommand query)
    {
        var recordIds = query.Jobs.Select(x => x.RecId).Distinct().ToList();

        var updated = await _dbConnector.Db.UpdateOnlyAsync(() => new JobIsDirtyModel { IsHandled = true },
            x => Sql.In(x.Id, recordIds));

        return new MarkDirtyJobsAsCleanCommandResult(updated);
    }

    /// <summary>
    /// The number of records marked handled.
    /// </summary>
    public class MarkDirtyJobsAsCleanCommandResult
    {
        public MarkDirtyJobsAsCleanCommandResult(int markedCount)
        {
            MarkedCount = markedCount;
        }

        public int MarkedCount { get; }
    }
}

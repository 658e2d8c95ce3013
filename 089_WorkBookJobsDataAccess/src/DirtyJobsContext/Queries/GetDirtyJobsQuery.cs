using System.Collections.Generic;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;

/// <summary>
/// Claims the pending dirty-job records of one job (the given one, or the first claimable one when null) whose
/// ref type is one of Types.
/// </summary>
public class GetDirtyJobsQuery : IRequest<IReadOnlyCollection<DirtyJobRecord>>
{
    public GetDirtyJobsQuery(int? jobId)
    {
        JobId = jobId;
    }

    public int? JobId { get; }

    /// <summary>
    /// The six ref types whose key figures the dirty-jobs run updates (external purchase, time registration,
    /// reservation, material cost, job invoice, job part invoice).
    /// </summary>
    public IReadOnlyCollection<DirtyRefType> Types { get; } = new[]
    {
        DirtyRefType.ExtPur,
        DirtyRefType.Timereg,
        DirtyRefType.ExtPurRes,
        DirtyRefType.MatCost,
        DirtyRefType.JobInvoice,
        DirtyRefType.JobPartInvoice
    };
}

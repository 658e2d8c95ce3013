using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Reads the status of each of the given jobs, keyed by job id.
/// </summary>
public class GetJobStatusPerJobQuery(IReadOnlyCollection<int> ids) : IRequest<GetJobStatusPerJobResult>
{
    public IReadOnlyCollection<int> Ids { get; } = ids;
}

public class GetJobStatusPerJobResult(Dictionary<int, int> jobStatuses)
{
    public Dictionary<int, int> JobStatuses { get; } = jobStatuses;
}

using System.Collections.Generic;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;

/// <summary>
/// Asks for the jobs whose key figures are read, by job id (GetJobKeyFiguresQueryHandler).
/// </summary>
public class GetJobKeyFiguresQuery : IRequest<IReadOnlyCollection<JobKeyFiguresCurrency>>
{
    public GetJobKeyFiguresQuery(IReadOnlyCollection<DirtyJob> jobs)
    {
        Jobs = jobs;
    }

    public IReadOnlyCollection<DirtyJob> Jobs { get; }
}

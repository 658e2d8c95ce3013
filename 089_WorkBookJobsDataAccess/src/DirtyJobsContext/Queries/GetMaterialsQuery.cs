using System.Collections.Generic;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;

/// <summary>
/// Asks for the jobs whose materials are read, by job id (GetMaterialsQueryHandler).
/// </summary>
public class GetMaterialsQuery : IRequest<IReadOnlyCollection<Material>>
{
    public GetMaterialsQuery(IReadOnlyCollection<DirtyJob> jobs)
    {
        Jobs = jobs;
    }

    public IReadOnlyCollection<DirtyJob> Jobs { get; }
}

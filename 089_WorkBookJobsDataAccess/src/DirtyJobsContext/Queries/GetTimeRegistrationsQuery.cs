using System.Collections.Generic;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;

/// <summary>
/// Asks for the jobs whose time registrations are read, by job id (GetTimeRegistrationsQueryHandler).
/// </summary>
public class GetTimeRegistrationsQuery : IRequest<IReadOnlyCollection<TimeRegistration>>
{
    public GetTimeRegistrationsQuery(IReadOnlyCollection<DirtyJob> jobs)
    {
        Jobs = jobs;
    }

    public IReadOnlyCollection<DirtyJob> Jobs { get; }
}

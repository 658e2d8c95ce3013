using System.Collections.Generic;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;

/// <summary>
/// Asks for the jobs whose budget adjustments (reservations) are read, by job id (GetJobReservationsQueryHandler).
/// </summary>
public class GetJobReservationsQuery : IRequest<IReadOnlyCollection<JobReservation>>
{
    public GetJobReservationsQuery(IReadOnlyCollection<DirtyJob> jobs)
    {
        Jobs = jobs;
    }

    public IReadOnlyCollection<DirtyJob> Jobs { get; }
}

using System.Collections.Generic;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;

/// <summary>
/// Asks for the jobs whose invoices are read, by job id (GetJobInvoiceQueryHandler).
/// </summary>
public class GetJobInvoiceQuery : IRequest<IReadOnlyCollection<JobInvoice>>
{
    public GetJobInvoiceQuery(IReadOnlyCollection<DirtyJob> jobs)
    {
        Jobs = jobs;
    }

    public IReadOnlyCollection<DirtyJob> Jobs { get; }
}

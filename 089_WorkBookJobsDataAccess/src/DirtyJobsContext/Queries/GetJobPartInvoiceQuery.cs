using System.Collections.Generic;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;

/// <summary>
/// Asks for the jobs whose part invoices are read, by job id (GetJobPartInvoiceQueryHandler).
/// </summary>
public class GetJobPartInvoiceQuery : IRequest<IReadOnlyCollection<JobPartInvoice>>
{
    public GetJobPartInvoiceQuery(IReadOnlyCollection<DirtyJob> jobs)
    {
        Jobs = jobs;
    }

    public IReadOnlyCollection<DirtyJob> Jobs { get; }
}

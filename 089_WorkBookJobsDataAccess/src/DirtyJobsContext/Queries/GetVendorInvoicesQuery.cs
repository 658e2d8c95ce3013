using System.Collections.Generic;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;

/// <summary>
/// Asks for the jobs whose vendor invoice lines are read, by job id (GetVendorInvoicesQueryHandler).
/// </summary>
public class GetVendorInvoicesQuery : IRequest<IReadOnlyCollection<VendorInvoice>>
{
    public GetVendorInvoicesQuery(IReadOnlyCollection<DirtyJob> jobs)
    {
        Jobs = jobs;
    }

    public IReadOnlyCollection<DirtyJob> Jobs { get; }
}

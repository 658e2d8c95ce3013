using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Reads the jobs that the lines of each given creditor invoice post to, keyed by invoice id.
/// </summary>
public class GetCreditorInvoicesWithJobsQuery(IReadOnlyCollection<int> ids) : IRequest<GetCreditorInvoicesWithJobsResult>
{
    public IReadOnlyCollection<int> Ids { get; } = ids;
}

public class GetCreditorInvoicesWithJobsResult(Dictionary<int, List<int>> invoiceWithJobs)
{
    public Dictionary<int, List<int>> InvoiceWithJobs { get; } = invoiceWithJobs;
}

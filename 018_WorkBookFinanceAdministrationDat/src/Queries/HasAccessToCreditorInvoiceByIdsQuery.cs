using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Asks which of the given creditor invoices the user has access to.
/// </summary>
public class HasAccessToCreditorInvoiceByIdsQuery(IReadOnlyCollection<int> ids, int userId) : IRequest<HasAccessToCreditorInvoiceByIdsResult>
{
    public IReadOnlyCollection<int> Ids { get; } = ids;
    public int UserId { get; } = userId;
}

public class HasAccessToCreditorInvoiceByIdsResult(List<int> creditorInvoiceIds)
{
    public List<int> CreditorInvoiceIds { get; } = creditorInvoiceIds;
}

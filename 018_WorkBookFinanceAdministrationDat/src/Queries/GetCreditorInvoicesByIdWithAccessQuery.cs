using System.Collections.Generic;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Loads the given creditor invoices that the user has access to, optionally under an update lock.
/// </summary>
public class GetCreditorInvoicesByIdWithAccessQuery(IReadOnlyCollection<int> ids, int userId, bool setUpdateLock = false) : IRequest<GetCreditorInvoicesByIdWithAccessResult>
{
    public IReadOnlyCollection<int> Ids { get; } = ids;
    public int UserId { get; } = userId;
    public bool SetUpdateLock { get; } = setUpdateLock;
}

public class GetCreditorInvoicesByIdWithAccessResult(List<CreditorInvoiceSimple> invoices)
{
    public List<CreditorInvoiceSimple> Invoices { get; } = invoices;
}

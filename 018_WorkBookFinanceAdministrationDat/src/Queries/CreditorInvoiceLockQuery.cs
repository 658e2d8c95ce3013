using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Locks the creditor invoice row for update when the user has access to it; Exist tells whether it was found.
/// </summary>
public class CreditorInvoiceLockQuery(int id, int userId) : IRequest<CreditorInvoiceLockResult>
{
    public int Id { get; } = id;
    public int UserId { get; } = userId;
}

public class CreditorInvoiceLockResult(bool exist)
{
    public bool Exist { get; } = exist;
}

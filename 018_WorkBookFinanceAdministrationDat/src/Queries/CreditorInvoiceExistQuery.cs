using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Asks whether the creditor invoice with the given id exists, without an access check.
/// </summary>
public class CreditorInvoiceExistQuery(int id) : IRequest<CreditorInvoiceExistResult>
{
    public int Id { get; } = id;
}

public class CreditorInvoiceExistResult(bool exist)
{
    public bool Exist { get; } = exist;
}

using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Asks whether the creditor invoice line with the given id exists.
/// </summary>
public class CreditorInvoiceDetailExistQuery(int id) : IRequest<CreditorInvoiceDetailExistResult>
{
    public int Id { get; } = id;
}

public class CreditorInvoiceDetailExistResult(bool exist)
{
    public bool Exist { get; } = exist;
}

using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Asks whether the user has access to the creditor invoice with the given id.
/// </summary>
public class HasAccessToCreditorInvoiceByIdQuery(int id, int userId) : IRequest<HasAccessToCreditorInvoiceByIdResult>
{
    public int Id { get; } = id;
    public int UserId { get; } = userId;
}

public class HasAccessToCreditorInvoiceByIdResult(bool hasAccess)
{
    public bool HasAccess { get; } = hasAccess;
}

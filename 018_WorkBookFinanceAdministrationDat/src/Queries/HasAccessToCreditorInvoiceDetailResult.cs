/*
 * A single yes-or-no access answer, set once through the primary constructor.
 */
namespace WorkBook.FinanceAdministration.DataAccess.Queries;

public class HasAccessToCreditorInvoiceDetailResult(bool hasAccess)
{
    public bool HasAccess { get; } = hasAccess;
}

/*
 * Request carrying an id and a user id, answered with a HasAccessToCreditorInvoiceDetailResult.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

public class HasAccessToCreditorInvoiceDetailQuery(int id, int userId) : IRequest<HasAccessToCreditorInvoiceDetailResult>
{
    public int Id { get; } = id;
    public int UserId { get; } = userId;
}

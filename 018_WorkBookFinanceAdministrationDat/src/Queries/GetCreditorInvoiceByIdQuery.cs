using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Loads one creditor invoice by id (no access check), optionally under an update lock.
/// </summary>
public class GetCreditorInvoiceByIdQuery(int id, bool setUpdateLock = false) : IRequest<GetCreditorInvoiceByIdResult>
{
    public int Id { get; } = id;
    public bool SetUpdateLock { get; } = setUpdateLock;
}

public class GetCreditorInvoiceByIdResult(CreditorInvoiceBO invoice)
{
    public CreditorInvoiceBO Invoice { get; } = invoice;
}

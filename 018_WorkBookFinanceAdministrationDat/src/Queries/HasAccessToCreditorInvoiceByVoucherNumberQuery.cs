using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Asks whether the user has access to the creditor invoice with the voucher number in the company.
/// </summary>
public class HasAccessToCreditorInvoiceByVoucherNumberQuery(int companyId, string voucherNumber, int userId) : IRequest<HasAccessToCreditorInvoiceResult>
{
    public int CompanyId { get; } = companyId;
    public string VoucherNumber { get; } = voucherNumber;
    public int UserId { get; } = userId;
}

public class HasAccessToCreditorInvoiceResult(bool hasAccess)
{
    public bool HasAccess { get; } = hasAccess;
}

using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Asks whether a creditor invoice with the voucher number exists in the company.
/// </summary>
public class CreditorInvoiceExistByVoucherNumberQuery(string voucherNumber, int companyId) : IRequest<CreditorInvoiceExistByVoucherNumberResult>
{
    public string VoucherNumber { get; } = voucherNumber;
    public int CompanyId { get; } = companyId;
}

public class CreditorInvoiceExistByVoucherNumberResult(bool exist)
{
    public bool Exist { get; } = exist;
}

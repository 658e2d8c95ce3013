using System.Collections.Generic;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Asks which of the given voucher numbers a creditor invoice of the company already uses.
/// </summary>
public class VoucherNumbersInUseQuery(IReadOnlyCollection<CreditorInvoiceVoucherNumber> voucherNumbers, int companyId) : IRequest<VoucherNumbersInUseResult>
{
    public IReadOnlyCollection<CreditorInvoiceVoucherNumber> VoucherNumbers { get; } = voucherNumbers;
    public int CompanyId { get; } = companyId;
}

/// <summary>
/// One entry per asked voucher number, in the order asked.
/// </summary>
public class VoucherNumbersInUseResult(List<VoucherNumberExist> voucherNumberExist)
{
    public List<VoucherNumberExist> VoucherNumberExist { get; } = voucherNumberExist;
}

public class VoucherNumberExist(string voucherNumber, bool exist)
{
    public string VoucherNumber { get; } = voucherNumber;
    public bool Exist { get; } = exist;
}

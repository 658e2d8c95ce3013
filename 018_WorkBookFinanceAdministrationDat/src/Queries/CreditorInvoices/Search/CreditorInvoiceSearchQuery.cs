using System.Collections.Generic;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices.Search;

/// <summary>
/// Searches the creditor invoices of one company that the user has access to, by creditor invoice number and / or voucher number.
/// </summary>
public class CreditorInvoiceSearchQuery(string creditorInvoiceNumber, string voucherNumber, int companyId, int userId) : IRequest<CreditorInvoiceSearchResult>
{
    public string CreditorInvoiceNumber { get; } = creditorInvoiceNumber;
    public string VoucherNumber { get; } = voucherNumber;
    public int CompanyId { get; } = companyId;
    public int UserId { get; } = userId;
}

public class CreditorInvoiceSearchResult(List<CreditorInvoiceSearchModel> invoices)
{
    public List<CreditorInvoiceSearchModel> Invoices { get; } = invoices;
}

/*
 * Contract searching a company's creditor invoices by voucher number and creditor invoice number,
 * answering a Result-wrapped search result.
 */
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices.Search;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic
{
    public interface ICreditorInvoiceSearchLogic
    {
        Task<Result<CreditorInvoiceSearchResult>> Search(string voucherNumber, int companyId, string creditorInvoiceNumber);
    }
}

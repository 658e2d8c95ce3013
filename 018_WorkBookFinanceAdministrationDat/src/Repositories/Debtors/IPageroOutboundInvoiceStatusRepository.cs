/*
 * Status records for debtor invoices sent through Pagero: marking an invoice as sent with its
 * Pagero id and date, applying a batch of error responses and returning status records, grouping
 * invoice ids and numbers per company for given Pagero ids, and listing the Pagero ids of
 * erroneous invoices.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Debtors
{
    public interface IPageroOutboundInvoiceStatusRepository : IRepository<PageroOutboundInvoiceStatus>
    {
        Task InvoiceSent(int invoiceId, string pageroInvoiceId, DateTime date);

        Task<List<PageroOutboundInvoiceStatus>> UpdateErrorResponses(
            IEnumerable<PageroOutboundInvoiceErrorResponse> errorResponses, DateTime date);

        Task<Dictionary<int, List<(int invoiceId, string invoiceNumber)>>> GetInvoiceIdsPerCompany(
            List<string> pageroInvoiceIds);

        Task<IReadOnlyCollection<string>> GetErroneousPageroInvoiceIds(HashSet<int> invoiceIds);
    }
}

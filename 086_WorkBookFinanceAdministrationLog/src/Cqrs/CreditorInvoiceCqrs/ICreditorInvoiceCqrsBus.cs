/*
 * Groups the creditor-invoice reads and writes sent through the CQRS layer. These cover checking
 * voucher numbers and cleaning logs within a company, locking an invoice for a user, and loading
 * invoices singly, in bulk or with their jobs. An invoice's voucher number can also be renamed
 * before deletion. Single and bulk lookups answer distinct result types.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;
using WorkBook.FinanceAdministration.DataAccess.Commands;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices;

namespace WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;

public interface ICreditorInvoiceCqrsBus
{
    Task<VoucherNumbersInUseResult> CheckIfVoucherNumbersAreInUse(IReadOnlyCollection<CreditorInvoiceVoucherNumber> voucherNumbers, int companyId);
    Task<CleanCreditorInvoiceLogsResult> CleanCreditorInvoiceLogs(string voucherNumber, int companyId);
    Task<bool> CreditorInvoiceLock(int id, int userId);
    /// <summary>
    /// Takes a user id alongside the invoice ids, the only invoice lookup here that does.
    /// </summary>
    Task<List<CreditorInvoiceSimple>> GetInvoicesByIdWithAccess(IReadOnlyCollection<int> invoiceIds, int userId);
    Task<GetCreditorInvoiceByIdResult> GetInvoiceById(int invoiceId);
    Task<GetCreditorInvoiceByIdsResult> GetInvoicesByIds(int[] invoicesId);
    Task<Dictionary<int, List<int>>> GetInvoicesWithJobs(IReadOnlyCollection<int> invoiceIds);
    Task<RenameCreditorInvoiceForDeleteResult> RenameCreditorInvoiceForDelete(int creditorInvoiceId, CreditorInvoiceVoucherNumber newVoucherNumber);
}

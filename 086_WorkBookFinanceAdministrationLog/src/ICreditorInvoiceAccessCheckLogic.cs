/*
 * Contract checking a user's access to creditor invoices by id, by voucher number in a company, or
 * by detail id, each with an optional skip flag. The bulk id check has no skip flag and answers
 * its own result type.
 */
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic;

public interface ICreditorInvoiceAccessCheckLogic
{
    Task<Result<bool>> CheckInvoiceAccessById(int id, int userId, bool skipAccessCheck = false);

    Task<Result<bool>> CheckInvoiceAccessByVoucherNumberAndCompanyId(string voucherNumber, int companyId, int userId, bool skipAccessCheck = false);

    Task<Result<bool>> CheckDetailAccessByDetailId(int id, int userId, bool skipAccessCheck = false);

    Task<HasAccessToCreditorInvoiceByIdsResult> CheckInvoiceAccessByIds(int[] ids, int userId);
}

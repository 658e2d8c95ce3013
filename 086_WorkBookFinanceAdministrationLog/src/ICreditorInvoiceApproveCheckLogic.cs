/*
 * Contract telling whether an invoice, found by voucher number and company, can be approved at an
 * integer status.
 */
using System.Threading.Tasks;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic
{
    public interface ICreditorInvoiceApproveCheckLogic
    {
        Task<Result<bool>> CanApproveInvoice(string voucherNumber, int companyId, int invoiceStatus);
    }
}

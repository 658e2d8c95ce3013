/*
 * Immutable request that names one creditor invoice's logs by voucher number and company id; its
 * result class is empty, so a handler returns no data.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Commands
{
    public class CleanCreditorInvoiceLogsCommand : IRequest<CleanCreditorInvoiceLogsResult>
    {
        public CleanCreditorInvoiceLogsCommand(string voucherNumber, int companyId)
        {
            VoucherNumber = voucherNumber;
            CompanyId = companyId;
        }

        public string VoucherNumber { get; }
        public int CompanyId { get; }
    }
    public class CleanCreditorInvoiceLogsResult
    {
    }
}

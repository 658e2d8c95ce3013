/*
 * Immutable request naming one creditor invoice by its id and a typed CreditorInvoiceVoucherNumber
 * rather than a plain string; the paired result class is empty, so a handler returns no data.
 */
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Commands
{
    public class RenameCreditorInvoiceForDeleteCommand : IRequest<RenameCreditorInvoiceForDeleteResult>
    {
        public RenameCreditorInvoiceForDeleteCommand(int creditorInvoiceId, CreditorInvoiceVoucherNumber voucherNumber)
        {
            CreditorInvoiceId = creditorInvoiceId;
            VoucherNumber = voucherNumber;
        }

        public int CreditorInvoiceId { get; }
        public CreditorInvoiceVoucherNumber VoucherNumber { get; }
    }
    public class RenameCreditorInvoiceForDeleteResult
    {
    }
}

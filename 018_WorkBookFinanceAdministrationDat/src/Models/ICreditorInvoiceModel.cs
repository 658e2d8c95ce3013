/*
 * Adds to IIdentifier the company id and voucher number that creditor invoice lookups key on.
 */
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    public interface ICreditorInvoiceModel : IIdentifier
    {
        int CompanyId { get; set; }
        string VoucherNumber { get; set; }
    }
}

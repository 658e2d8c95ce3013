/*
 * Detail-line operations for one invoice, located by voucher number and company id: reading its
 * distinct department ids and deleting its details.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice
{
    public interface ICreditorInvoiceDetailRepository
    {
        Task<HashSet<int>> GetDepartmentIds(string voucherNumber, int companyId);
            
        Task DeleteInvoiceDetails(string voucherNumber, int companyId);
    }
}

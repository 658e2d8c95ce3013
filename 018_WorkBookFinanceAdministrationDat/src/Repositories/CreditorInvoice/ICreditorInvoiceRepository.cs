/*
 * Creditor invoice access by the voucher number and company pair, returning the whole model or
 * only its id, plus recording the system an invoice was imported from.
 */
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice
{
    public interface ICreditorInvoiceRepository : IRepository<CreditorInvoiceModel>
    {
        Task<CreditorInvoiceModel> GetByVoucherNumberAndCompanyId(string voucherNumber, int companyId);
        Task<int> GetIdByVoucherNumberAndCompany(string voucherNumber, int companyId);
        Task SetImportedFromSystem(int invoiceId, string importedFrom);
    }
}

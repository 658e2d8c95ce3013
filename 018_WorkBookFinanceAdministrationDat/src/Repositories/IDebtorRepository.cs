/*
 * Debtor reads: due invoices for report links, grouped per account id in an ILookup that can hold
 * several per account, and debtors loaded with their invoicing email, one by id or many by an id
 * set.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.Debtor;
using WorkBook.Shared.DataAccess.Repository;
using System.Linq;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories
{
    public interface IDebtorRepository : IRepository<DebtorModel>
    {
        Task<ILookup<int, DebtorDueInvoiceReportingModel>> GetDebtorsDueInvoicesForReportLinksLookup(HashSet<int> accountIds);

        Task<DebtorModel> GetDebtorWithInvoicingEmailById(int id);

        Task<IReadOnlyCollection<DebtorModel>> GetDebtorsWithInvoicingEmailsByIds(HashSet<int> ids);
    }
}

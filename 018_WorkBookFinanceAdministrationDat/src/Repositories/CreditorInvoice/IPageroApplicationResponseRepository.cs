/*
 * Pagero application responses stored per creditor invoice; GetByInvoiceId returns a read-only
 * list, so one invoice can have several responses.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoice;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice
{
    public interface IPageroApplicationResponseRepository : IRepository<PageroApplicationResponseModel>
    {
        Task<IReadOnlyList<PageroApplicationResponseModel>> GetByInvoiceId(int invoiceId);
    }
}

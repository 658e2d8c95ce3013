/*
 * Repository contract for CurrencyTableModel that adds nothing beyond the generic IRepository
 * members.
 */
using WorkBook.FinanceAdministration.DataAccess.Models.Currency;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Currency;

public interface ICurrencyTableRepository : IRepository<CurrencyTableModel>
{
}

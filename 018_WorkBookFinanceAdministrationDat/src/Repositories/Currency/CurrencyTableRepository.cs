/*
 * Exposes the generic repository operations for CurrencyTableModel and adds no queries of its own.
 */
using WorkBook.FinanceAdministration.DataAccess.Models.Currency;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Currency;

public class CurrencyTableRepository(IDbConnector db) : Repository<CurrencyTableModel>(db), ICurrencyTableRepository
{
}

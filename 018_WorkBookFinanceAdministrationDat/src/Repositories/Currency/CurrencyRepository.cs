/*
 * Reads currencies by ISO code, and both queries skip rows marked Blocked.
 */
using System.Linq.Expressions;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Currency;

public class CurrencyRepository(IDbConnector dbConnector) : Repository<CurrencyModel>(dbConnector), ICurrencyRepository
{
    public async Task<int?> GetIdByIsoCode(string currencyCode)
    {
        var query = Db.WBFrom<CurrencyModel>();
        query.Where(x => x.Blocked == false && x.IsoCode == currencyCode);
        query.Select(x => x.Id);
        // Only the Id column is selected, so the scalar is that column of the matching row; the
        // nullable return type leaves room for no unblocked currency having this code.
        return await Db.ScalarAsync<int?>(query);
    }

    public async Task<List<CurrencyModel>> GetByIsoCodes(IEnumerable<string> currencyCodes)
    {
        var query = Db.WBFrom<CurrencyModel>();
        query.Where(x => x.Blocked == false);
        // Matches unblocked currencies whose code is in the given set, so a code with no such
        // currency adds no row.
        query.WBIn(x => x.IsoCode, currencyCodes);
        return await Db.WBSelectAsync(query);
    }
}

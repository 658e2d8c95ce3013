/*
 * Currency lookups by ISO code: one code yields a nullable id, and a set of codes yields the
 * matching models as a list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Currency
{
    public interface ICurrencyRepository : IRepository<CurrencyModel>
    {
        Task<int?> GetIdByIsoCode(string currencyCode);
        Task<List<CurrencyModel>> GetByIsoCodes(IEnumerable<string> currencyCodes);
    }
}

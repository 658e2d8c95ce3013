/*
 * Country lookups beyond the generic repository, one by country code and one by ISO 2 code, each
 * returning a single CountryModel.
 */
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.Country;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Country
{
    public interface ICountryRepository : IRepository<CountryModel>
    {
        Task<CountryModel> GetByCountryCode(string countryCode);
        Task<CountryModel> GetByCountryIso2Code(string countryCode);
    }
}

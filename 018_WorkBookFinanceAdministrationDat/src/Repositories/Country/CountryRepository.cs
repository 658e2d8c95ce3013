using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models.Country;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Country
{
    /// <summary>
    /// Declared by no file; 087's CreditorInvoiceService builds it for 086's PageroOutboundLogic (countries by id). The
    /// two code lookups read CountryCode and Iso2Cd.
    /// </summary>
    public class CountryRepository : Repository<CountryModel>, ICountryRepository
    {
        public CountryRepository(IDbConnector dbConnector) : base(dbConnector) { }

        public async Task<CountryModel> GetByCountryCode(string countryCode)
        {
            return await Db.SingleAsync<CountryModel>(x => x.CountryCode == countryCode);
        }

        public async Task<CountryModel> GetByCountryIso2Code(string countryCode)
        {
            return await Db.SingleAsync<CountryModel>(x => x.Iso2Cd == countryCode);
        }
    }
}

/*
 * Resolves VAT numbers to active companies with one OrmLite query that joins each company to its
 * country and returns id, registration number and country code tuples.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Integration.Pagero.DataAccess;

public class PageroIntegrationCompanyRepository(IDbConnector dbConnector) : IPageroIntegrationCompanyRepository
{
    private readonly IDbConnector _dbConnector = dbConnector;

    public async Task<IReadOnlyList<(int Id, string RegNo, string CountryIso2Cd)>> GetCompaniesByVATNumber(List<string> vatNumbers)
    {
        var query = _dbConnector.Db.From<Company>()
            .Join<CountryDTO>((x, c) => x.CountryId == c.Id)
            .Where(x => x.Active)
            .Where<Company, CountryDTO>((x, c) => vatNumbers.Contains(x.PublicRegNo) || vatNumbers.Contains(c.Iso2Cd + x.PublicRegNo))
            .Select<Company, CountryDTO>((x, c) => new
            {
                x.Id,
                x.PublicRegNo,
                c.Iso2Cd
            });

        return await _dbConnector.Db.SelectAsync<(int Id, string RegNo, string CountryIso2Cd)>(query);
    }
}

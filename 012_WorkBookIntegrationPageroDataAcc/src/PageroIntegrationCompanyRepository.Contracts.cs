/*
 * Contract for looking up companies by a list of VAT numbers.
 */
namespace WorkBook.Integration.Pagero.DataAccess;

public interface IPageroIntegrationCompanyRepository
{
    Task<IReadOnlyList<(int Id, string RegNo, string CountryIso2Cd)>> GetCompaniesByVATNumber(List<string> vatNumbers);
}

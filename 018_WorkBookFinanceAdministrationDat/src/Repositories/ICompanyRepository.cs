/*
 * Company reads beyond the generic repository: an int-to-int lookup, optionally for given company
 * ids, responsibles per company with a nullable responsible, companies matched by public
 * registration number with ISO 2 code and name, active responsibles across all companies, and one
 * company's responsible contact and resource.
 */
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories
{
    public interface ICompanyRepository : IRepository<CompanyModel>
    {
        /// <summary>
        /// companyIds defaults to null, so callers may omit it.
        /// </summary>
        Task<Dictionary<int, int>> GetCompanyCurrencyLookupAsync(IEnumerable<int> companyIds = null);
        
        Task<Dictionary<int, (int? responsibleId, int companyResponsibleId)>> GetResponsiblesPerCompany(List<int> companyIds);

        Task<IReadOnlyList<(int companyId, string regNo, string iso2, string name)>> GetCompaniesByPublicRegNumber(List<string> registrationNumbers);

        Task<HashSet<int>> GetActiveResponsiblesFromAllCompanies();

        Task<ResourceContact> GetCompanyResponsible(int companyId);

        Task<ResourceCommonDTO> GetCompanyResource(int companyId);
    }
}

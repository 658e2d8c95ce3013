using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.DataAccess.Companies
{
    /// <summary>
    /// Some methods take optional id lists. When the list is null, the lookup is not filtered by
    /// id.
    /// </summary>
    public interface ICompanyQuerier
    {
        /// <summary>
        /// Getting a list of companyIds
        /// </summary>
        /// <param name="companyIds">filter by specific ids if provided</param>
        /// <returns></returns>
        Task<List<int>> GetCompanyIds(IEnumerable<int> companyIds = null);

        /// <summary>
        /// Gets a list of company names
        /// </summary>
        /// <param name="companyIds">The company ids.</param>
        /// <returns></returns>
        Task<List<string>> GetCompanyNames(IEnumerable<int> companyIds);

        /// <summary>
        /// Get a Company by id
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        Task<Company> GetCompany(int companyId);

        /// <summary>
        /// Get companies by ids
        /// </summary>
        /// <param name="companiesIds"></param>
        /// <param name="onlyActive"></param>
        /// <returns></returns>
        Task<IEnumerable<Company>> GetCompaniesByIds(IEnumerable<int> companiesIds, bool onlyActive = false);

        /// <summary>
        /// Get company ids by jobtask ids
        /// </summary>
        /// <param name="taskIds"></param>
        /// <returns></returns>
        Task<List<int>> GetCompanyIdsByTaskIds(List<int> taskIds);

        /// <summary>
        /// Gets a dictionary where the key is the company id and the value is the currency id
        /// </summary>
        /// <param name="companyIds">The company ids.</param>
        /// <returns></returns>
        Task<Dictionary<int, int>> GetCompanyCurrencyLookupAsync(IEnumerable<int> companyIds = null);

        /// <summary>
        /// Checks if a company exists
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="active">The active.</param>
        /// <returns></returns>
        Task<bool> CompanyExists(int companyId, bool? active = null);

        /// <summary>
        /// Get a list of company ids from a list of job ids
        /// </summary>
        /// <param name="jobIds"></param>
        /// <returns></returns>
        Task<List<int>> GetCompaniesIdsByJobIds(List<int> jobIds);

        /// <summary>
        /// Gets a dictionary where the key is the job id and the value is its company id.
        /// </summary>
        /// <param name="jobIds">The job ids.</param>
        /// <returns></returns>
        Task<Dictionary<int, int>> GetCompanyIdByJobIds(List<int> jobIds);

        /// <summary>
        /// Get the company id a specific job belongs to by its id
        /// </summary>
        /// <param name="jobId">The job identifier.</param>
        /// <returns></returns>
        Task<int> GetCompanyIdByJobId(int jobId);

        /// <summary>
        /// Gets the company identifier of a task by its id
        /// </summary>
        /// <param name="taskId">The task identifier.</param>
        /// <returns></returns>
        Task<int> GetCompanyIdByTaskId(int taskId);

        /// <summary>
        /// Gets a dictionary of all the company ids with their assosiated task id.
        /// </summary>
        /// <param name="taskIds">The task ids.</param>
        /// <returns></returns>
        Task<Dictionary<int, int>> GetCompanyIdByTaskIds(List<int> taskIds);

        /// <summary>
        /// Gets the company's email domain
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <returns></returns>
        Task<string> GetCompanyEmailDomain(int companyId);
    }
}

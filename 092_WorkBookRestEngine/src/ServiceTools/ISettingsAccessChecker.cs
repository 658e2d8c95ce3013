using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// ISettingsAccessChecker interface
	/// </summary>
	public interface ISettingsAccessChecker
	{
		/// <summary>
		/// CheckAccess method
		/// </summary>
		/// <param name="access">CompanyEmployeeAccess</param>
		/// <returns></returns>
		Task CheckAccess(CompanyEmployeeAccess access);
		/// <summary>
		/// CheckAccess method
		/// </summary>
		/// <param name="companies">IEnumerable int</param>
		/// <param name="access">CompanyEmployeeAccess</param>
		/// <returns></returns>
		Task CheckAccess(IEnumerable<int> companies, CompanyEmployeeAccess access);
		/// <summary>
		/// CheckAccess method
		/// </summary>
		/// <param name="companyId">int</param>
		/// <param name="access">CompanyEmployeeAccess</param>
		/// <returns></returns>
		Task CheckAccess(int companyId, CompanyEmployeeAccess access);
		/// <summary>
		/// CheckAccessToJob method
		/// </summary>
		/// <param name="companyId">int</param>
		/// <param name="RaiseError">bool</param>
		/// <returns>Task bool</returns>
		Task<bool> CheckAccessToJob(int companyId, bool RaiseError = true);
		/// <summary>
		/// CheckAccessToFinance method
		/// </summary>
		/// <param name="RaiseError">bool</param>
		/// <param name="AllCompanies">bool</param>
		/// <param name="Companies">IEnumerable int</param>
		/// <returns>Task List of int</returns>
		Task<List<int>> CheckAccessToFinance(bool RaiseError = true, bool AllCompanies = false, IEnumerable<int> Companies = null);
		/// <summary>
		/// CheckAccessToFinance method
		/// </summary>
		/// <param name="companyIds">IEnumerable int</param>
		/// <param name="RaiseError">bool</param>
		/// <returns>Task bool</returns>
		Task<bool> CheckAccessToFinance(IEnumerable<int> companyIds, bool RaiseError = true);
		/// <summary>
		/// CheckAccessToFinance method
		/// </summary>
		/// <param name="companyId">int?</param>
		/// <param name="RaiseError">bool</param>
		/// <returns>Task bool</returns>
		Task<bool> CheckAccessToFinance(int? companyId, bool RaiseError = true);
		/// <summary>
		/// CheckAccessToSettings method
		/// </summary>
		/// <param name="companyId">int?</param>
		/// <param name="RaiseError">bool</param>
		/// <returns>Task bool</returns>
		Task<bool> CheckAccessToSettings(int? companyId = null, bool RaiseError = true);
		/// <summary>
		/// CheckAccessToSettings method
		/// </summary>
		/// <param name="companyIds">IEnumerable int</param>
		/// <param name="RaiseError">bool</param>
		/// <returns>Task bool</returns>
		Task<bool> CheckAccessToSettings(IEnumerable<int> companyIds, bool RaiseError = true);
		/// <summary>
		/// GetCompanyIdsWithAccessToSettings method
		/// </summary>
		/// <param name="companyIds">IEnumerable int</param>
		/// <param name="allCompanies">bool</param>
		/// <returns></returns>
		Task<List<int>> GetCompanyIdsWithAccessToSettings(IEnumerable<int> companyIds = null, bool allCompanies = false);
	}
}

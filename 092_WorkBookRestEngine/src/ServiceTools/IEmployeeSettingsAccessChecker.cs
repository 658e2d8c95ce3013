using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// IEmployeeSettingsAccessChecker interface
	/// </summary>
	public interface IEmployeeSettingsAccessChecker
	{
		/// <summary>
		/// CanAssignAccessRolesToEmployee method
		/// </summary>
		/// <param name="userAccountType">int</param>
		/// <param name="companyId">int</param>
		/// <returns></returns>
		Task CanAssignAccessRolesToEmployee(int userAccountType, int companyId);
		/// <summary>
		/// CanCreateEmployeeWithAccessRole method
		/// </summary>
		/// <param name="userAccountType">int</param>
		/// <param name="accessRoleId">int?</param>
		/// <param name="companyId">int</param>
		/// <returns></returns>
		Task CanCreateEmployeeWithAccessRole(int userAccountType, int? accessRoleId, int companyId);
	}
}

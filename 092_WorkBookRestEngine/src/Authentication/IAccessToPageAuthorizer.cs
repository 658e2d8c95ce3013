using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication
{
	/// <summary>
	/// IAccessToPageAuthorizer interface
	/// </summary>
	public interface IAccessToPageAuthorizer
	{
		/// <summary>
		/// HasAccessToPage method
		/// </summary>
		/// <param name="structureId">int</param>
		/// <param name="accessRoleId">int</param>
		/// <returns>Task bool</returns>
		Task<bool> HasAccessToPage(int structureId, int accessRoleId);
		/// <summary>
		/// HasAccessToPage method
		/// </summary>
		/// <param name="pageName">string</param>
		/// <returns>Task bool</returns>
		Task<bool> HasAccessToPage(string pageName);
		/// <summary>
		/// HasAccessToElementOption method
		/// </summary>
		/// <param name="elementOption">string</param>
		/// <returns>Task bool</returns>
		Task<bool> HasAccessToElementOption(string elementOption);
	}
}

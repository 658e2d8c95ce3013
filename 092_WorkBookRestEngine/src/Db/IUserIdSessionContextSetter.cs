using System.Threading.Tasks;

namespace WorkBook.RestEngine.Db
{
	/// <summary>
	/// IUserIdSessionContextSetter interface
	/// </summary>
	public interface IUserIdSessionContextSetter
	{
		/// <summary>
		/// SetSessionContextUserId method
		/// </summary>
		/// <param name="userId">int</param>
		void SetSessionContextUserId(int userId);
		/// <summary>
		/// SetSessionContextUserIdAsync method
		/// </summary>
		/// <param name="userId">int</param>
		/// <returns>Task</returns>
		Task SetSessionContextUserIdAsync(int userId);
	}
}

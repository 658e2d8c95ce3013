using System;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication
{
	/// <summary>
	/// IAuthenticationSpoofer interface
	/// </summary>
	public interface IAuthenticationSpoofer
	{
		/// <summary>	
		/// AuthenticationSpoofAsync method
		/// </summary>
		/// <param name="userId">int</param>
		/// <param name="action"> Func  </param>
		/// <returns>Task</returns>
		Task AuthenticationSpoofAsync(int userId, Func<Task> action);
	}
}

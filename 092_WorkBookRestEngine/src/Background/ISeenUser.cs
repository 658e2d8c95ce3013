using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
namespace WorkBook.RestEngine.Background
{
	/// <summary>
	/// ISeenUser interface
	/// </summary>
	public interface ISeenUser
	{
		/// <summary>
		/// Add method
		/// </summary>
		/// <param name="session">WorkBookUserSession</param>
		/// <param name="userAgent">string</param>
		void Add(WorkBookUserSession session, string userAgent);
	}
}

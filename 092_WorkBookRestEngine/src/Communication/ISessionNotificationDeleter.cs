using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Communication;

namespace WorkBook.RestEngine.Communication
{
	/// <summary>
	/// ISessionNotificationDeleter  interface
	/// </summary>
	public interface ISessionNotificationDeleter
	{
		/// <summary>
		/// GetSessionNotificationsFromDatabase method
		/// </summary>
		/// <param name="workbookSessionIds">int</param>
		/// <returns></returns>
		Task<IReadOnlyList<SessionNotificationVisualization>> GetSessionNotificationsFromDatabase(int[] workbookSessionIds);
	}
}

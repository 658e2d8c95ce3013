using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Webhooks;
using WorkBook.Shared.ServiceModel.Requests.Core.Communication;

namespace WorkBook.RestEngine.Communication
{
	/// <summary>
	/// ICommunicationNotifier interface
	/// </summary>
	public interface ICommunicationNotifier
	{
		/// <summary>
		/// systemNotification property
		/// </summary>
		NotificationMessageDTO systemNotification { get; }
		/// <summary>
		/// Webhooks property
		/// </summary>
		IWebhooks Webhooks { get; }
		/// <summary>
		/// AddUserToNotificationsAsync method
		/// </summary>
		/// <param name="user">NotificationUser</param>
		/// <returns>Task NotificationUser</returns>
		Task<NotificationUser> AddUserToNotificationsAsync(NotificationUser user);
		/// <summary>
		/// AddUserToNotificationsAsync method
		/// </summary>
		/// <param name="sessionId">string</param>
		/// <param name="userid">int</param>
		/// <param name="workbookSessionId">int</param>
		/// <returns>Task NotificationUser</returns>
		Task<NotificationUser> AddUserToNotificationsAsync(string sessionId, int userid, int workbookSessionId);
		/// <summary>
		/// GetAllNotificationSessions method
		/// </summary>
		/// <returns>int[]</returns> 
		int[] GetAllNotificationSessions();
		/// <summary>
		/// GetInstanceActiveNotificationSessionsUsers method
		/// </summary>
		/// <returns>IReadOnlyDictionary</returns> 
		IReadOnlyDictionary<int, NotificationUser> GetInstanceActiveNotificationSessionsUsers();
		/// <summary>
		/// GetUserNotification method
		/// </summary>
		/// <param name="workbookSessionId">int</param>
		/// <param name="userid">int</param>
		/// <returns>NotificationUser</returns> 
		NotificationUser GetUserNotification(int workbookSessionId, int userid);
		/// <summary>
		/// HandleNotificationsAsync method
		/// </summary>
		/// <param name="notification">Notification</param>
		/// <returns>Task</returns>
		Task HandleNotificationsAsync(Notification notification);
		/// <summary>
		/// RemoveIdleConnections method
		/// </summary>
		void RemoveIdleConnections();
		/// <summary>
		/// SendNotificationAsync method
		/// </summary>
		/// <param name="message">NotificationMessageDTO</param>
		/// <param name="channel">string</param>
		/// <returns>Task</returns>
		Task SendNotificationAsync(NotificationMessageDTO message, string channel);
		/// <summary>
		/// SendNotificationAsync method
		/// </summary>
		/// <param name="message">NotificationMessageDTO</param>
		/// <param name="user">NotificationUser</param>
		/// <returns>Task</returns>
		Task SendNotificationAsync(NotificationMessageDTO message, NotificationUser user);
		/// <summary>
		/// SendProfileNotification method
		/// </summary>
		/// <param name="item">dynamic</param>
		void SendProfileNotification(dynamic item);
		/// <summary>
		/// UpdateUserLastSeen method
		/// </summary>
		/// <param name="workbookSessionId">int</param>
		/// <param name="userid">int</param>
		void UpdateUserLastSeen(int workbookSessionId, int userid);
		/// <summary>
		/// UserIsInactiveNotifications method
		/// </summary>
		/// <param name="workbookSessionId">int</param>
		/// <param name="userid">int</param>
		void UserIsInactiveNotifications(int workbookSessionId, int userid);
	}
}

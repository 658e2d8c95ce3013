using System;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.Constants;
using System.Collections.Generic;

namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// INotifier interface
	/// </summary>
	public interface INotifier : IDisposable
	{
		/// <summary>
		/// BlockAllNotifications method
		/// </summary>
		void BlockAllNotifications();
		/// <summary>
		/// UnwhitelistNotification method
		/// </summary>
		/// <param name="channels">params string[] </param>
		void UnwhitelistNotification(params string[] channels);
		/// <summary>
		/// UnblockAllNotifications method
		/// </summary>
		void UnblockAllNotifications();
		/// <summary>
		/// WhitelistNotifications method
		/// </summary>
		/// <param name="channels">params string[] </param>
		void WhitelistNotifications(params string[] channels);
		/// <summary>
		/// SuppressNotificationChannels method
		/// </summary>
		/// <param name="channels">List of string</param>
		void SuppressNotificationChannels(List<string> channels);
		/// <summary>
		/// UnSuppressNotificationChannels method
		/// </summary>
		/// <param name="channels">List of string</param>
		void UnSuppressNotificationChannels(List<string> channels);
		/// <summary>
		/// SendToChannel method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="notification">BaseNotification  T  </param>
		void SendToChannel<T>(BaseNotification<T> notification);
		/// <summary>
		/// SendToChannel method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="notifications">IReadOnlyCollection BaseNotification T  </param>
		void SendToChannel<T>(IReadOnlyCollection<BaseNotification<T>> notifications);
		/// <summary>
		/// SendToChannel method
		/// </summary>
		/// <param name="channel">NotificationChannel</param>
		/// <param name="data">dynamic</param>
		void SendToChannel(NotificationChannel channel, dynamic data);
		/// <summary>
		/// SendToChannel method
		/// </summary>
		/// <param name="channel">string</param>
		/// <param name="data">dynamic</param>
		void SendToChannel(string channel, dynamic data);
		/// <summary>
		/// SendToUser method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="userId">int</param>
		/// <param name="notification">BaseNotification  T  </param>
		void SendToUser<T>(int userId, BaseNotification<T> notification);
		/// <summary>
		/// SendToUser method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="userId">int</param>
		/// <param name="notifications">IReadOnlyCollection BaseNotification T  </param>
		void SendToUser<T>(int userId, IReadOnlyCollection<BaseNotification<T>> notifications);
		/// <summary>
		/// SendToUser method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="userIds">List of int</param>
		/// <param name="notification">BaseNotification  T  </param>
		void SendToUser<T>(List<int> userIds, BaseNotification<T> notification);
		/// <summary>
		/// SendToUser method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="userIds">List of int</param>
		/// <param name="notifications">IReadOnlyCollection BaseNotification T  </param>
		void SendToUser<T>(List<int> userIds, IReadOnlyCollection<BaseNotification<T>> notifications);
		/// <summary>
		/// SendToUser method
		/// </summary>
		/// <param name="userId">int</param>
		/// <param name="channel">string</param>
		/// <param name="data">dynamic</param>
		void SendToUser(int userId, string channel, dynamic data = null);
		/// <summary>
		/// SendToUser method
		/// </summary>
		/// <param name="userIds">List of int</param>
		/// <param name="channel">string</param>
		/// <param name="data">dynamic</param>
		void SendToUser(List<int> userIds, string channel, dynamic data = null);
		/// <summary>
		/// SendToUser method
		/// </summary>
		/// <param name="userId">int</param>
		/// <param name="channel">NotificationChannel</param>
		/// <param name="data">dynamic</param>
		void SendToUser(int userId, NotificationChannel channel, dynamic data = null);
		/// <summary>
		/// SendToUser method
		/// </summary>
		/// <param name="userIds">List of int</param>
		/// <param name="channel">NotificationChannel</param>
		/// <param name="data">dynamic</param>
		void SendToUser(List<int> userIds, NotificationChannel channel, dynamic data = null);
	}
}

using System.Collections.Generic;
using WorkBook.License;
// using WorkBook.RestEngine.Communication.NotificationSink; (namespace held by no part)
// using WorkBook.RestEngine.Data; (namespace held by no part)
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.Communication
{
	/// <summary>
	/// INotificationSink interface
	/// </summary>
	public interface INotificationSink
	{
		/// <summary>
		/// IngestNotification method
		/// </summary>
		/// <param name="channel">string</param>
		/// <param name="userIds">List of int</param>
		/// <param name="data">object</param>
		/// <param name="senderUserId">int</param>
		/// <param name="workBookSessionId">int</param>
		/// <param name="communicationId">string</param>
		/// <param name="sender">string</param>
		/// <param name="container">string</param>
		/// <returns></returns>
		void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container);
	}
}

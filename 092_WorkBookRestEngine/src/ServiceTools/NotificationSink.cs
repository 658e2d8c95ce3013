/*
 * Turns notifier calls into Notification objects with serialized payloads and hands them to
 * ICommunicationNotifier in the background. Sending is deferred through the db connector until any
 * open transaction commits, so receivers that query the database see the committed data. Failures
 * in sending are swallowed and never reach the caller.
 */
using ServiceStack;
using ServiceStack.Text;
using WorkBook.RestEngine.Communication;
using System.Collections;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.RestEngine.ServiceTools
{
	public class NotificationSink : INotificationSink
	{
		private readonly ICommunicationNotifier _communication;
		private readonly IDbConnector _dbConnector;
		private readonly IDateTimeProvider _dtProvider;

		public NotificationSink(IDbConnector dbConnector, ICommunicationNotifier communication, IDateTimeProvider dtProvider)
		{
			_communication = communication ?? throw new ArgumentNullException(nameof(communication));
			_dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
			_dtProvider = dtProvider ?? throw new ArgumentNullException(nameof(dtProvider));
		}

		public void IngestNotification(string channel, List<int>? userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container)
		{
			var notification = new Notification
			{
				Channel = channel,
				UserIds = userIds,
				Data = SerializePayload(data, senderUserId),
				WorkBookSessionId = workBookSessionId,
				CommunicationId = communicationId,
				Sender = sender,
				Container = container
			};

			SendOrSchedule(notification);
		}

		private void SendOrSchedule(Notification notification)
		{
			// A null payload or an empty collection yields no data, and nothing is sent.
			if (notification.Data.Count == 0)
				return;

			// Asynchronously execute in the context of the current request to prevent prevent blocking,
			// && Execute after the transaction has been committed since the receiver of the notification will typically query the database for data.
			_dbConnector.ExecuteNowOrAfterTransactionCommits(() =>
			{
				// The timestamp is taken when the deferred callback actually runs, which may be
				// after the commit rather than at ingestion.
				notification.ScheduledAt = _dtProvider.UtcNow;

				// We don't want to await to keep step with the scheduled at timestamp
				Task.Run(async () => await SendNotification(notification));
			});
		}

		private async Task SendNotification(Notification notification)
		{
			try
			{
				await _communication.HandleNotificationsAsync(notification);
			}
			catch
			{
				// Ignored
			}
		}

		/// <summary>
		/// Produces one JSON string per payload element. A string is taken as ready-made JSON and
		/// added unsigned. A non-dictionary enumerable is split into items. Anything else,
		/// including a dictionary, becomes a single entry.
		/// </summary>
		private static List<string> SerializePayload(object payload, int senderUserId)
		{
			var userId = senderUserId.SerializeToString();

			// Format payload as individual JsonObjects, and sign them with userId
			List<string> data = new();

			if (payload == null)
				return data;

			if (payload is string json)
			{
				data.Add(json);
				return data;
			}

			if (payload is IEnumerable enumerable && payload is not IDictionary)
			{
				foreach (var item in enumerable)
				{
					var serializedSingle = SerializeSingle(item, userId);
					if (serializedSingle != null)
						data.Add(serializedSingle);
				}
				return data;
			}

			var serialized = SerializeSingle(payload, userId);
			data.Add(serialized!);

			return data;
		}

		private static string? SerializeSingle(object value, string userId)
		{
			// For example, an object serializing to {"a":1} with sender 42 gains User and UserId
			// entries both set to the serialized 42. An array or scalar is returned unchanged.
			var json = value.SerializeToString();

			if (!IsJsonObject(json))
				return json;

			try
			{
				var m = JsonObject.Parse(json);
				m["User"] = userId;
				m["UserId"] = userId;
				return m.SerializeToString();
			}
			catch
			{
				// If parsing fails, the unsigned JSON is still sent rather than dropping the item.
				return json;
			}
		}

		private static bool IsJsonObject(string json)
		{
			if (json == null)
				return false;
			return json.AsSpan().TrimStart().StartsWith("{");
		}
	}
}

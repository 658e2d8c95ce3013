/*
 * Holds one notification as it passes from NotificationSink to the communication notifier.
 */
namespace WorkBook.RestEngine.ServiceTools
{
	using WorkBook.RestEngine.Communication;
	using WorkBook.Shared.Constants;

	public class Notification
	{
		public string Channel { get; set; }

		/// <summary>
		/// Null when sent to a channel as a whole rather than to listed users.
		/// </summary>
		public List<int>? UserIds { get; set; }

		public List<string> Data { get; set; }

		public int WorkBookSessionId { get; set; }

		public string CommunicationId { get; set; }

		public string Sender { get; set; }

		public string Container { get; set; }

		/// <summary>
		/// Set by NotificationSink when the send is dispatched, not when the notification is
		/// created.
		/// </summary>
		internal DateTime ScheduledAt { get; set; }
	}
}

using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Notifications that are sent alone, with no id (SendToChannel(MessageMetadata.TaskColorUpdated)).
	/// </summary>
	public static class MessageMetadata
	{
		public static TaskColorUpdatedNotification TaskColorUpdated => new TaskColorUpdatedNotification();
	}
}

using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
	/// <summary>
	/// The task colours were changed (inserted or updated); the clients read them again, so no id is carried.
	/// </summary>
	public class TaskColorUpdatedNotification : BaseNotification<int>
	{
		public override NotificationChannel Channel { get { return NotificationChannel.TaskColorUpdated; } }
	}
}

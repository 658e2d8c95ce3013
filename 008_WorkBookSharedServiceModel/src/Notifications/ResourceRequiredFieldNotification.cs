/*
 * Reports a change to a resource required field, identified by both Id and PropertyId.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
	public class ResourceRequiredFieldNotification : BaseNotification<int>
	{
		public int PropertyId { get; set; }

		public override NotificationChannel Channel { get { return NotificationChannel.ResourceRequiredFields; } }
	}
}

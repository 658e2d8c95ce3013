/*
 * Reports a change to an external reference on the external reference channel, together with the
 * id of its setup.
 */
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Notifications
{
	public class ExternalReferenceNotification: BaseNotification<int>
	{
		public int ExternalReferenceSetupId { get; set; }
		public override NotificationChannel Channel { get { return NotificationChannel.ExternalReference; } }

	}
}

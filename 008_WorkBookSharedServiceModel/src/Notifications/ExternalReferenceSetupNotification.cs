/*
 * Reports a change to an external reference setup, with its reference type, on the external
 * reference setup channel.
 */
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)


namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class ExternalReferenceSetupNotification: BaseNotification<int>
    {
        public int ReferenceType { get; set; }

        public override NotificationChannel Channel { get { return NotificationChannel.ExternalReferenceSetup; } }
    }
}

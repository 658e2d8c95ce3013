/*
 * Request for access to a private conversation, with optional reference type and id, an optional
 * requester and a Silent flag; callers fill every field.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class RequestPrivateConversationAccessNotification : BaseNotification<int>
    {
        public int ConversationId { get; set; }
        public int? ReferenceType { get; set; }
        public int? ReferenceId { get; set; }
        public bool Silent { get; set; }
        public int? RequestingUserId { get; set; }

        public override NotificationChannel Channel => NotificationChannel.RequestPrivateConversationAccess;
    }
}

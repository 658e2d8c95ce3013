using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    /// <summary>
    /// ReferenceType and ReferenceId tie the document to the record that owns it, separately from
    /// the document Id.
    /// </summary>
    public class DocumentsNotification : BaseNotification<int>
    {
        /// <summary>
        /// For ReferenceType On Documents
        /// </summary>
        public int ReferenceType { get; set; }

        /// <summary>
        /// For ReferenceId On Documents
        /// </summary>
        public int ReferenceId { get; set; }

        /// <summary>
        /// Type stays at the base default of Update unless the sender sets it.
        /// </summary>
        public override NotificationChannel Channel
        {
            get { return NotificationChannel.Documents; }
        }
    }
}

/*
 * Notifications about resources and resource profiles. The three profile types share one channel
 * and differ by the NotificationType their constructor fixes: Update, Create or Delete. Insert and
 * update carry resource, resource type, profile and subject ids, while delete carries only Id.
 * ResourceUpdatedNotification has no constructor and is filled by callers.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class ResourceUpdatedNotification : BaseNotification<int>
    {
        public int ResourceType { get; set; }

        public override NotificationChannel Channel => NotificationChannel.ResourceUpdated;
    }

    public class ResourceProfileUpdated : BaseNotification<int>
    {
        /// <summary>
        /// Get-only, so these ids can be set only by the constructor.
        /// </summary>
        public int ResourceId { get; }
        public int ResourceTypeId { get; }
        public int? ProfileId { get; }
        public int? SubjectId { get; }

        public ResourceProfileUpdated(int id, int resourceId, int resourceTypeId, int? profileId, int? subjectId)
        {
            Type = NotificationType.Update;
            Id = id;
            ResourceId = resourceId;
            ResourceTypeId = resourceTypeId;
            ProfileId = profileId;
            SubjectId = subjectId;
        }

        public override NotificationChannel Channel => NotificationChannel.ResourceProfileNotification;
    }

    public class ResourceProfileInserted : BaseNotification<int>
    {
        public int ResourceId { get; }
        public int ResourceTypeId { get; }
        public int? ProfileId { get; }
        public int? SubjectId { get; }

        public ResourceProfileInserted(int id, int resourceId, int resourceTypeId, int? profileId, int? subjectId)
        {
            Type = NotificationType.Create;
            Id = id;
            ResourceId = resourceId;
            ResourceTypeId = resourceTypeId;
            ProfileId = profileId;
            SubjectId = subjectId;
        }
        
        public override NotificationChannel Channel => NotificationChannel.ResourceProfileNotification;
    }

    public class ResourceProfileDeleted : BaseNotification<int>
    {
        /// <summary>
        /// No resource or profile ids are carried, so a listener has only Id to match.
        /// </summary>
        public ResourceProfileDeleted(int id)
        {
            Type = NotificationType.Delete;
            Id = id;
        }

        public override NotificationChannel Channel => NotificationChannel.ResourceProfileNotification;
    }
}

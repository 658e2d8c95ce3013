/*
 * Task-related notifications. TaskUpdatedNotification carries task and plan ids, and two
 * subclasses reuse its channel while adding a fixed marker: a method string, or a nested
 * GanttOption whose FocusOnParent is always true. TaskLinkNotification is keyed by a string id
 * rather than an int.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class TaskLinkNotification : BaseNotification<string>
    {
        public override NotificationChannel Channel => NotificationChannel.TaskLinkUpdated;
    }

    public class TaskUpdatedNotification : BaseNotification<int>
    {
        public TaskUpdatedNotification(int taskId, int planId, NotificationType notificationType = NotificationType.Update)
        {
            Id = taskId;
            PlanId = planId;
            Type = notificationType;
        }
            
        public int PlanId { get; set; }

        public override NotificationChannel Channel => NotificationChannel.TaskUpdated;
    }

    public class TaskUpdatedThroughPhaseUpdateNotification : TaskUpdatedNotification
    {
        /// <summary>
        /// Fixed value that cannot be changed after construction; unlike the base, this subclass
        /// has no default for notificationType.
        /// </summary>
        public string method { get; } = "planPhsUpdateSP";

        public TaskUpdatedThroughPhaseUpdateNotification(int taskId, int planId, NotificationType notificationType) : base(taskId, planId, notificationType)
        {
        }
    }

    public class TaskUpdatedWithGanttOptionFocusOnParentNotification : TaskUpdatedNotification
    {
        public class FocusOnTarget
        {
            public bool FocusOnParent { get; } = true;
        }

        /// <summary>
        /// Every instance gets its own FocusOnTarget, whose flag is fixed to true.
        /// </summary>
        public FocusOnTarget GanttOption { get; } = new FocusOnTarget();

        public TaskUpdatedWithGanttOptionFocusOnParentNotification(int taskId, int planId, NotificationType notificationType) : base(taskId, planId, notificationType)
        {
        }
    }

    public class TaskPhaseNotification : BaseNotification<int>
    {
        /// <summary>
        /// Plan the phase belongs to; set by the caller, as is Id.
        /// </summary>
        public int PlanId { get; set; }

        public override NotificationChannel Channel => NotificationChannel.TaskPhaseUpdated;
    }

    public class TaskProgressStatusNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.TaskProgressStatusNotification;
    }
}

/*
 * Notifications for a job, for a plan's task set and for a plan itself; each constructor sets Id
 * from the job or plan id it is given. StatusId on the job notification may be null.
 */
using System;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class JobUpdatedNotification : BaseNotification<int>
    {
        public JobUpdatedNotification(int jobId, int? statusId, NotificationType notificationType = NotificationType.Update)
        {
            Id = jobId;
            StatusId = statusId;
            Type = notificationType;
        }

        public int? StatusId { get; set; }

        public override NotificationChannel Channel => Shared.Constants.NotificationChannel.JobUpdated;
    }


    public class JobPlanTasksUpdatedNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => Shared.Constants.NotificationChannel.JobPlanTasksUpdatedNotification;

        /// <summary>
        /// Type is not set here, so it stays at the base default.
        /// </summary>
        public JobPlanTasksUpdatedNotification(int planId)
        {
            Id = planId;
        }
    }

    public class JobPlanUpdatedNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => Shared.Constants.NotificationChannel.JobPlanUpdated;

        /// <summary>
        /// Owning job of the plan, sent alongside the plan id.
        /// </summary>
        public int JobId { get; set; }

        public JobPlanUpdatedNotification(int planId, int jobId, NotificationType type = NotificationType.Update)
        {
            Id = planId;
            JobId = jobId;
            Type = type;
        }
    }
}

/*
 * Describes the capacity one resource used on one date for a task, in hours, and sends it on the
 * task release capacity channel. The class declares no constructor, so Type keeps the base default
 * of Update unless a sender assigns it.
 */
using ServiceStack;
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    /// <summary>
    /// A task was created or changed notification
    /// </summary>
    public class CapacityUsedNotification : BaseNotification<int>
    {
        public int TaskId { get; set; }

        public int OldReference { get; set; }

        public int? ReferenceId { get; set; }

        public int ResourceId { get; set; }

        public DateTime Date { get; set; }

        public decimal HoursUsed { get; set; }

        public bool Merged { get; set; }


        public override NotificationChannel Channel { get { return NotificationChannel.TaskReleaseCapacity; } }
		}
}

/*
 * Notification carrying a Task and a plan id on the Task channel. It holds an int User in addition
 * to the inherited UserId.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class TaskNotification : BaseNotification
    {
        public Task Task { get; set; }
        public int PlanId { get; set; }
        public int User { get; set; }
        public override NotificationChannel Channel => NotificationChannel.Task;
    }
}

/*
 * Scrum sprint notifications with no constructors, so callers set Id and Type. Two carry only
 * their channel; the status one lists task progress status ids added and removed as sets, and the
 * sprint one lists the names of changed properties.
 */
using System.Collections.Generic;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Scrum; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class ScrumSprintConfigurationNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.ScrumSprintConfigurationNotification;
    }

    public class ResetScrumSprintDefaultConfigurationNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.ResetScrumSprintDefaultConfigurationNotification;
    }

    public class ScrumSprintConfigurationStatusNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.ScrumSprintConfigurationStatusNotification;

        public HashSet<int> AddedTaskProgressStatuses { get; set; }
        
        public HashSet<int> DeletedTaskProgressStatuses { get; set; }
    }

    public class ScrumSprintNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.ScrumSprintNotification;

        /// <summary>
        /// A null list is allowed; nothing here fills or checks it.
        /// </summary>
        public List<string> ChangedProperties { get; set; }
    }
}

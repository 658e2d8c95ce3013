/*
 * Grid preset change notification carrying a StateName; all fields, Id and Type included, are left
 * for callers to set.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class GridPresetUpdatedNotification : BaseNotification<int>
    {
        public string StateName { get; set; }

        public override NotificationChannel Channel => NotificationChannel.GridPresetUpdated;

        public GridPresetUpdatedNotification()
        {

        }
    }
}

using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;

namespace WorkBook.Shared.ServiceModel.Notifications
{
	/// <summary>
	/// Notification when a holiday period is being inserted/updated/deleted
	/// </summary>
	public class EmployeeHolidayPeriodNotification : BaseNotification<int>
	{
		/// <summary>
		/// Related item for the notification
		/// </summary>
		public EmployeeHolidayPeriod Item { get; set; }
		/// <summary>
		/// Item carries the period object in the message, so receivers need not load it again; it
		/// may be null if the sender does not set it.
		/// </summary>
		public override NotificationChannel Channel { get { return NotificationChannel.EmployeeHolidayPeriod; } }

	}
}

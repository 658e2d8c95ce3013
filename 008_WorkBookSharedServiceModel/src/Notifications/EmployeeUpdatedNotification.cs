using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Notifications
{
	/// <summary>
	/// An employee was changed notification
	/// </summary>
	public class EmployeeUpdatedNotification : BaseNotification<int>
	{

        /// <summary>
        /// Lets receivers tell kinds of resource apart without loading the employee.
        /// </summary>
        public int ResourceType { get; set; }

        public override NotificationChannel Channel { get { return NotificationChannel.Employee; } }

	}
}

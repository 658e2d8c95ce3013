using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
	/// <summary>
	/// A department was changed notification
	/// </summary>
	public class DepartmentUpdatedNotification : BaseNotification<int>
	{
        /// <summary>
        /// Which company the department belongs to.
        /// </summary>
        public int CompanyId { get; set; }

		/// <summary>
		/// Type stays at the base default of Update unless the sender sets it.
		/// </summary>
		public override NotificationChannel Channel { get { return NotificationChannel.Department; } }
	}
}

using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Notifications
{
    /// <summary>
	/// An approval setup approver was created, updated or deleted
	/// </summary>
    public class ApprovalSetupApproverNotification : BaseNotification<int>
    {
        /// <summary>
        /// StringifiedIds
        /// </summary>
        public string StringifiedIds { get; set; }

        /// <summary>
        /// Carries several ids as one string in StringifiedIds next to the single Id.
        /// </summary>
        public override NotificationChannel Channel { get { return NotificationChannel.ApprovalSetupFilter; } }
    }

	/// <summary>
	/// Type stays at the base default of Update unless the sender sets it.
	/// </summary>
	public class ApprovalRoleNotification: BaseNotification<int>
	{
		public int ApprovalTypeId { get; set; }
		public int RoleId { get; set; }

		public override NotificationChannel Channel { get { return NotificationChannel.ApprovalRoles; } }

	}
}

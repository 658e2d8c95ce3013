using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
	/// <summary>
	/// The AI features of a company were updated notification
	/// </summary>
	public class CompanyAIFeaturesUpdatedNotification : BaseNotification<int>
	{
		/// <summary>
		/// The channel does not depend on the instance.
		/// </summary>
		public override NotificationChannel Channel { get { return NotificationChannel.CompanyAIFeatures; } }

		/// <summary>
		/// Id holds the company id, not a feature id.
		/// </summary>
		public CompanyAIFeaturesUpdatedNotification(int companyId)
		{
			Id = companyId;
		}
	}

	/// <summary>
	/// A company notification.
	/// </summary>
	public class CompanyUpdatedNotification : BaseNotification<int>
	{
		/// <summary>
		/// No constructor; Id and Type must be set by the sender, and Type defaults to Update.
		/// </summary>
		public override NotificationChannel Channel { get { return NotificationChannel.Company; } }
	}
}

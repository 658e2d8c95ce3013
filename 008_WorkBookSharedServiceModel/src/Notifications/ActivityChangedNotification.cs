using System;
using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Notifications
{
	/// <summary>
	/// A new activity was inserted notification
	/// </summary>
	public class ActivityInserted : BaseNotification<int>
	{
		/// <summary>
		/// Type is set here to Add, overriding the base default of Update.
		/// </summary>
		public ActivityInserted(int id)
		{
			Type = NotificationType.Add;
			Id = id;
		}

		public override NotificationChannel Channel { get { return NotificationChannel.Activities; } }
	}

	/// <summary>
	/// An activity was updated notification
	/// </summary>

	public class ActivityUpdated : BaseNotification<int>
	{
		/// <summary>
		/// Matches the base default, but is set here explicitly.
		/// </summary>
		public ActivityUpdated(int id)
		{
			Type = NotificationType.Update;
			Id = id;
		}

		public override NotificationChannel Channel { get { return NotificationChannel.Activities; } }

	}

	/// <summary>
	/// An activity was deleted notification
	/// </summary>
	public class ActivityDeleted : BaseNotification<int>
	{
		/// <summary>
		/// ReplacementId is set only here and is read-only, so it cannot change after construction.
		/// </summary>
		public ActivityDeleted(int id, int replacementId)
		{
			Type = NotificationType.Delete;
			Id = id;
			this.ReplacementId = replacementId;
		}

		public override NotificationChannel Channel { get { return NotificationChannel.Activities; } }

        public int ReplacementId { get; }
	}

	/// <summary>
	/// Id is always null; the notification names no single activity and goes on a separate list
	/// channel.
	/// </summary>
	public class ActivityListUpdatedNotification : BaseNotification<int?>
	{
		public ActivityListUpdatedNotification()
		{
			this.Type = NotificationType.Update;
			Id = null;
		}
		public override NotificationChannel Channel { get => NotificationChannel.ActivityList; }
	}
}

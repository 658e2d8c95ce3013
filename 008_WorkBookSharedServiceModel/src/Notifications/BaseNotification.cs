using System;
using WorkBook.Shared.Constants;


namespace WorkBook.Shared.ServiceModel.Notifications
{
	/// <summary>
	/// Base notification
	/// </summary>
	public abstract class BaseNotification<T> 
	{
		/// <summary>
		/// the type of the object
		/// </summary>
		public string NotificationClass => this.GetType().Name;

		/// <summary>
		/// the id of the object tied to the notification
		/// </summary>
		public virtual T Id { get; set; }

		/// <summary>
		/// notification type for the object.
		/// </summary>
		public NotificationType Type { get; set; } = NotificationType.Update;

		/// <summary>
		/// the channel for the notification
		/// </summary>
		public abstract NotificationChannel Channel { get; }
	}
}

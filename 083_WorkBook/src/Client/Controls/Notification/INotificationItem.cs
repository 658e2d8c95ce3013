/*
 * Lets a notification tell its host, through Closed, that it can be removed.
 */
using System;

namespace WorkBook.Client.Controls.Notification
{
	public interface INotificationItem
	{
		event EventHandler Closed;
	}
}

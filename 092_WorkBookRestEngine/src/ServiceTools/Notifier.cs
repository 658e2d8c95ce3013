/*
 * Filters and forwards notifications from the current request to the notification sink, stamped
 * with the session's user and session ids and three request headers. Two filters apply. The first
 * is a per-instance list of suppressed channels. The second is a whitelist stored in the request
 * items, mapping each channel to the nesting Level at which it was added. Level is read from the
 * request items and defaults to 0. Dispose removes whitelist entries made at or below the current
 * level, so nested scopes undo only their own entries.
 */
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.RestEngine.ServiceTools;

using ServiceStack;

public class Notifier : ISuppressedChannelsAccessor, IDisposable, INotifier
{
	/// <summary>
	/// A marker key in the whitelist; its presence means only entries added at a lower level than
	/// the marker pass.
	/// </summary>
	const string BLACKLIST_ALL_NOTIFICATIONS = "BLACKLIST_ALL_NOTIFICATIONS";
	private readonly IRequestProvider _requestProvider;
	private readonly INotificationSink _communication;
	private readonly IUserSessionProvider _userSessionProvider;

	private Dictionary<string, int>? NotificationWhitelist
	{
		get
		{
			// Created on first access and kept in the request items, so every Notifier in the same
			// request shares one whitelist.
			if (_requestProvider == null || _requestProvider.Request.Items == null)
				return null;

			if (!_requestProvider.Request.Items.ContainsKey("NotificationWhitelist"))
				_requestProvider.Request.Items["NotificationWhitelist"] = new Dictionary<string, int>();

			return (Dictionary<string, int>)_requestProvider.Request.Items["NotificationWhitelist"];
		}
	}
	private int Level
	{
		get
		{
			if (!(_requestProvider.Request?.Items.ContainsKey("Level") ?? false))
			{
				return 0;
			}
			return (int)_requestProvider.Request.Items["Level"];
		}
	}

	private string? ComId => _requestProvider.Request?.Headers.Get("workbook-communicationId");
	private string Sender => _requestProvider.Request?.Headers.Get("workbook-sender") ?? string.Empty;
	private string Container => _requestProvider.Request?.Headers.Get("workbook-container") ?? string.Empty;

	public Notifier(IRequestProvider requestProvider, IUserSessionProvider userSessionProvider, INotificationSink communication)
	{
		_requestProvider = requestProvider;
		_userSessionProvider = userSessionProvider;
		_communication = communication;
	}

	public void BlockAllNotifications()
	{
		WhitelistNotifications(BLACKLIST_ALL_NOTIFICATIONS);
	}

	public IEnumerable<string> GetSuppressedChannels()
	{
		return new List<string>(suppressedChannels);
	}

	/// <summary>
	/// The collection overloads require all items to share one channel. The whole collection is
	/// sent as one data object, and the sink splits it into one entry per item.
	/// </summary>
	public void SendToChannel<T>(BaseNotification<T>? notification)
	{
		if (notification == null)
		{
			return;
		}

		SendToChannel(notification.Channel, notification);
	}

	public void SendToChannel<T>(IReadOnlyCollection<BaseNotification<T>> notifications)
	{
		if (notifications.Count == 0)
		{
			return;
		}

		ValidateNotificationChannels(notifications);

		SendToChannel(notifications.First().Channel, notifications);
	}

	private static void ValidateNotificationChannels<T>(IReadOnlyCollection<BaseNotification<T>> notifications)
	{
		if (notifications.DistinctBy(x => x.Channel).Count() != 1)
			throw new WorkBookServerException("Invalid channels.");
	}

	public void SendToChannel(NotificationChannel channel, object data)
	{
		SendToChannel(channel.ToString(), data);
	}

	public void SendToChannel(string channel, object data)
	{
		if (!DoSendNotification(channel))
		{
			return;
		}

		// Null user ids address the channel as a whole.
		_communication.IngestNotification(channel, null, data, _userSessionProvider.UserSession.UserId, _userSessionProvider.UserSession.SessionId, ComId, Sender, Container);
	}

	public void SendToUser<T>(int userId, BaseNotification<T>? notification)
	{
		if (notification == null)
		{
			return;
		}

		SendToUser(userId, notification.Channel, notification);
	}

	public void SendToUser<T>(int userId, IReadOnlyCollection<BaseNotification<T>> notifications)
	{
		if (notifications.Count == 0)
		{
			return;
		}

		ValidateNotificationChannels(notifications);

		SendToUser(userId, notifications.First().Channel, notifications);
	}

	public void SendToUser<T>(List<int> userIds, BaseNotification<T>? notification)
	{
		if (notification == null)
		{
			return;
		}

		SendToUser(userIds, notification.Channel, notification);
	}

	public void SendToUser<T>(List<int> userIds, IReadOnlyCollection<BaseNotification<T>> notifications)
	{
		if (notifications.Count == 0)
		{
			return;
		}

		ValidateNotificationChannels(notifications);

		SendToUser(userIds, notifications.First().Channel, notifications);
	}


	public void SendToUser(int userId, NotificationChannel channel, object? data = null)
	{
		SendToUser(new List<int> { userId }, channel.ToString(), data);
	}

	public void SendToUser(List<int> userIds, NotificationChannel channel, object? data = null)
	{
		SendToUser(userIds, channel.ToString(), data);
	}

	public void SendToUser(int userId, string channel, object? data = null)
	{
		SendToUser(new List<int> { userId }, channel, data);
	}

	public void SendToUser(List<int> userIds, string channel, object? data = null)
	{
		if (!DoSendNotification(channel))
		{
			return;
		}

		_communication.IngestNotification(channel, userIds, data, _userSessionProvider.UserSession.UserId, _userSessionProvider.UserSession.SessionId, ComId, Sender, Container);
	}

	/// <summary>
	/// Suppression always wins. An empty whitelist lets every channel through. Otherwise only
	/// listed channels pass. For example, with A added at level 0 and the marker added at level 1,
	/// A is sent and B is not. With both at level 0, nothing is sent, because the marker excludes
	/// entries that are not below its own level.
	/// </summary>
	private bool DoSendNotification(string channel)
	{
		if (suppressedChannels.Contains(channel))
		{
			return false;
		}

		if (!NotificationWhitelist.Any())
		{
			return true;
		}

		HashSet<string> whitelist;

		if (NotificationWhitelist.ContainsKey(BLACKLIST_ALL_NOTIFICATIONS))
		{
			var blackListEntryLevel = NotificationWhitelist[BLACKLIST_ALL_NOTIFICATIONS];
			whitelist = NotificationWhitelist.Where(x => x.Value < blackListEntryLevel).Select(x => x.Key).ToHashSet();
		}
		else
		{
			whitelist = NotificationWhitelist.Select(x => x.Key).ToHashSet();
		}

		return whitelist.Contains(channel);
	}

	private readonly List<string> suppressedChannels = new();

	/// <summary>
	/// Duplicates are kept, so a channel added twice needs two matching entries in an unsuppress
	/// call to be cleared.
	/// </summary>
	public void SuppressNotificationChannels(List<string> channels)
	{
		foreach (var c in channels)
		{
			suppressedChannels.Add(c);
		}
	}

	public void UnblockAllNotifications()
	{
		UnwhitelistNotification(BLACKLIST_ALL_NOTIFICATIONS);
	}

	/// <summary>
	/// Removes matches from the caller's list as it goes. Each entry in channels cancels one
	/// suppression, so suppressed [A, A] with channels [A] leaves one A suppressed.
	/// </summary>
	public void UnSuppressNotificationChannels(List<string> channels)
	{
		for (int i = 0; i < suppressedChannels.Count; i++)
		{
			if (channels.Contains(suppressedChannels[i]))
			{
				channels.Remove(suppressedChannels[i]);
				suppressedChannels.RemoveAt(i--);
			}
		}
	}

	public void UnwhitelistNotification(params string[] channels)
	{
		foreach (var channel in channels)
		{
			// Entries added at a lower level than the current one survive, so an inner scope
			// cannot remove an outer scope's whitelisting.
			if (NotificationWhitelist != null && NotificationWhitelist.ContainsKey(channel) && NotificationWhitelist[channel] >= Level)
			{
				NotificationWhitelist.Remove(channel);
			}
		}
	}

	public void WhitelistNotifications(params string[] channels)
	{
		foreach (var channel in channels)
		{
			// An existing entry keeps its original level; it is not re-tagged with the current
			// Level.
			if (NotificationWhitelist != null && !NotificationWhitelist.ContainsKey(channel))
			{
				NotificationWhitelist.Add(channel, Level);
			}
		}
	}

	/// <summary>
	/// Only entries at the current level or deeper are removed, restoring the whitelist the
	/// enclosing scope had.
	/// </summary>
	public void Dispose()
	{
		if (_requestProvider.Request.Items.ContainsKey("NotificationWhitelist"))
		{
			var whitelist = NotificationWhitelist;
			var toClear = whitelist.Where(x => x.Value >= Level).Select(kv => kv.Key).ToList();
			foreach (var key in toClear)
			{
				whitelist.RemoveKey(key);
			}
		}
	}
}

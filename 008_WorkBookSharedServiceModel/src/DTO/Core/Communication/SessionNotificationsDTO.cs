using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Communication;

/// <summary>
/// Contains a sent notification (not yet received by a client)
/// </summary>
/// <remarks>
/// If a client/browser page are reloaded or closed before a notification arrives (slow browsers, long running methods or at function end),
/// it will be marked as received, even though actually lost in the "void", if not notifications are stored in the database instead
/// </remarks>
[Alias("SessionNotifications")]
public class SessionNotificationsDTO
{
	/// <summary>
	/// Unique identifier for each session notification
	/// </summary>
	[Alias("NotificationId")]
	[PrimaryKey]
	[AutoIncrement]
	public long Id { get; set; }

	/// <summary>
	/// The id of the associated subscription
	/// </summary>
	[ForeignKeyInformation(typeof(FinanceAdministration.Subscriptions.Subscription))]
	public int SubscriptionId { get; set; }

	/// <summary>
	/// Id of associated WorkBook session id
	/// </summary>
	[Alias("SessionId")]
	public int WorkbookSessionId { get; set; }

	/// <summary>
	/// Name of associated notification channel
	/// </summary>
	public string ChannelName { get; set; }

	/// <summary>
	/// Shortcut to view the Data field
	/// </summary>
	public string Data { get; set; }

}

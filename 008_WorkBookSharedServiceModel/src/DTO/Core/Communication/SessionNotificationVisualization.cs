using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Communication;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Communication;


/// <summary>
/// A visualization of the <see cref="SessionNotificationsDTO"/> class
/// </summary>
public class SessionNotificationVisualization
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
	/// Shortcut to view the Data field
	/// </summary>
	public string Data { get; set; }

	/// <summary>
	/// Id of associated WorkBook session id
	/// </summary>
	[Alias("SessionId")]
	public int WorkbookSessionId { get; set; }

	/// <summary>
	/// Name of associated notification channel
	/// </summary>
	public string ChannelName { get; set; }
}

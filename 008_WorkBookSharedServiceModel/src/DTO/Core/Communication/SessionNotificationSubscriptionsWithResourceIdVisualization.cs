using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Communication;

/// <summary>
/// Can be used to fetch all open sessions, including the resource id associated with the session
/// </summary>
public class SessionNotificationSubscriptionsWithResourceIdVisualization
{
	/// <summary>
	/// The id of the subscription
	/// </summary>
	[Alias("SubscriptionId")]
	[PrimaryKey]
	[AutoIncrement]
	public int Id { get; set; }

	/// <summary>
	/// The ID of the session, that the user is logged in with
	/// </summary>
	[Alias("SessionId")]
	public int WorkbookSessionId { get; set; }

	/// <summary>
	/// The channel name. Use null or empty for global mailbox.
	/// </summary>
	public string ChannelName { get; set; }

	/// <summary>
	/// Points to the associated user
	/// </summary>
	[ForeignKeyInformation(typeof(Resources.Resource))]
	public int ResourceId { get; set; }
}

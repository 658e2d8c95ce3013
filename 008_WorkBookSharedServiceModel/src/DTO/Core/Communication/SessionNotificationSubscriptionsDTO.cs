using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Communication;

/// <summary>
/// This class determines which users receive a notification, in case of multiple client sessions
/// </summary>
/// <remarks>
/// Each time a user log in (open a browser session), a row is added to this table.
/// Each time a users log out (or close a browser session), the <see cref="WorkbookSessionId"/> row is deleted.
/// </remarks>
[Alias("SessionNotificationSubscriptions")]
public class SessionNotificationSubscriptionsDTO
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
	[Ignore]
	[ForeignKeyInformation(typeof(Resources.Resource))]
	public int ResourceId { get; set; }
}

using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Communication;

/// <summary>
/// Send pending notifications background message.
/// </summary>
[ExcludeMetadata]
[Restrict(RequestAttributes.MessageQueue)]
public class SendSystemNotificationBackgroundQueueMessage : IReturnVoid;

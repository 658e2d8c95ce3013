using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Communication;

/// <summary>
/// Background work message to start a task to remove idle connections
/// </summary>
[ExcludeMetadata]
[Restrict(RequestAttributes.MessageQueue)]
public class RemoveIdleConnectionsBackgroundQueueMessage : IReturnVoid;

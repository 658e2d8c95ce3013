using System.Collections.Generic;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Tests.Support;

/// <summary>The notification channels the services send to, taking what they send and doing nothing with it.</summary>
public sealed class NoNotifications : INotificationSinkFactory, INotificationSink
{
    public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
    public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
}

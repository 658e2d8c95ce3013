using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.RestEngine.Communication
{
    /// <summary>Turns the webhook event sink on.</summary>
    public class WebooksEventSinkEnable : IReturnVoid
    {
    }

    /// <summary>Turns the webhook event sink off.</summary>
    public class WebooksEventSinkDisable : IReturnVoid
    {
    }

    /// <summary>Sends a system-wide notification; false when it has no message.</summary>
    public class SendSystemNotificationRequest : IReturn<bool>
    {
        public SystemNotification SystemNotification { get; set; }
    }

    /// <summary>Removes one system-wide notification.</summary>
    public class RemoveSystemNotificationRequest : IReturn<bool>
    {
        public string Id { get; set; }
    }

    /// <summary>Removes every system-wide notification.</summary>
    public class RemoveAllSystemNotificationsRequest : IReturn<bool>
    {
    }

    /// <summary>Gets one system-wide notification.</summary>
    public class GetSystemNotificationRequest : IReturn<SystemNotification>
    {
        public string Id { get; set; }
    }

    /// <summary>Gets every system-wide notification.</summary>
    public class GetAllSystemNotificationsRequest : IReturn<List<SystemNotification>>
    {
    }

    /// <summary>
    /// Sends data on a channel: to the given users when ReceiverIds is set, otherwise to everyone on
    /// the channel.
    /// </summary>
    public class SendMessageRequest : IReturn<bool>
    {
        public string Channel { get; set; }

        public string Data { get; set; }

        public List<int> ReceiverIds { get; set; }
    }
}

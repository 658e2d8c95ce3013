namespace WorkBook.Shared.ServiceModel.Requests.Core.Communication;

/// <summary>
/// Request to subscribe to a channel
/// </summary>
[Route("/core/notification/subscribe", "POST")]
public class SubscribeToChannelRequest : IReturn<bool>
{
    /// <summary>
    /// The name of the channel to subscribe to
    /// </summary>
    public string Channel { get; set; }
}

namespace WorkBook.Shared.ServiceModel.Requests.Core.Communication;

/// <summary>
/// Unsubscribe channel request
/// </summary>
[Route("/core/notification/unsubscribe", "POST")]
public class UnsubscribeChannelRequest : IReturnVoid
{
    /// <summary>
    /// Name of the channel to unsubscribe to
    /// </summary>
    public string Channel { get; set; }
}

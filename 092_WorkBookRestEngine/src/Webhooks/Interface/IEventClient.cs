/*
 * Contract for delivering one event to one subscription and reporting the outcome.
 */
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks.Interface
{
    public interface IEventClient
    {
        Task<WebhookEventResult> Relay(SubscriptionRelayConfig subscription, WebhookEvent webhookEvent);
    }
}

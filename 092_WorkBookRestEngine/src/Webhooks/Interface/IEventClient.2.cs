using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks.Interface
{
	/// <summary>
	/// IEventClient interface
	/// </summary>
	public interface IEventClient
	{
		/// <summary>
		/// Relay method
		/// </summary>
		/// <param name="subscription">SubscriptionRelayConfig</param>
		/// <param name="webhookEvent">WebhookEvent</param>
		/// <returns>Task WebhookEventResult</returns>
		Task<WebhookEventResult> Relay(SubscriptionRelayConfig subscription, WebhookEvent webhookEvent);
	}
}

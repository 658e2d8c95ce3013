/*
 * Ties a subscription id and a webhook id to the delivery configuration used for them.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Webhooks {
	[DatabaseTable(false)]
	public class SubscriptionRelayConfig {
		public string SubscriptionId { get; set; }
		public string WebhookId { get; set; }
		public SubscriptionConfiguration Config { get; set; }
	}
}

/*
 * Delivery settings shared by Webhook, WebhookSubscription and SubscriptionRelayConfig: URL,
 * content type, secret, public key, optional basic-auth header, custom headers and an aggregation
 * flag.
 */
using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Webhooks {
	[DatabaseTable(false)]
	[OpenApiExport]
	public class SubscriptionConfiguration {
		public string Url { get; set; }

		public string ContentType { get; set; }

		public string Secret { get; set; }

		/// <summary>
		/// Nullable, so this and TimeoutSeconds can be left unset.
		/// </summary>
		public int? Retries { get; set; }

		public int? TimeoutSeconds { get; set; }

		public string PublicKey { get; set; }

		public ConfigurationAuthorizationBasicHeader AuthorizationBasicHeader { get; set; }

		public List<ConfigurationCustomHeaders> CustomHeaders { get; set; }

		public bool AggregateEvents { get; set; }
	}
}

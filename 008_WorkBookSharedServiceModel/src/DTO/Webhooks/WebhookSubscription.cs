/*
 * Subscribes a webhook to one event name. EventTypes holds the kinds of change it covers,
 * alongside its own delivery configuration, an active flag, and creation and modification audit
 * fields.
 */
using System;
using ServiceStack;
using ServiceStack.Model;

namespace WorkBook.Shared.ServiceModel.DTO.Webhooks {
	public class WebhookSubscription: IHasStringId {
		public string Id { get; set; }

		public string WebhookId { get; set; }

		public string Event { get; set; }

		public bool Active { get; set; }

		public SubscriptionVerbs EventTypes { get; set; }

		public SubscriptionConfiguration Config { get; set; }

		public int CreatedById { get; set; }

		public DateTime CreatedDateUtc { get; set; }

		public int? LastModifiedById { get; set; }

		public DateTime? LastModifiedDateUtc { get; set; }
	}
}

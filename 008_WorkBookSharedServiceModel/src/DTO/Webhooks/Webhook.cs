/*
 * Describes a webhook with its name, active flag, delivery configuration and audit fields.
 * IHasStringId requires the string Id, and the last-modified date and user are nullable, unlike
 * the created pair.
 */
using System;
using System.Security;
using ServiceStack;
using ServiceStack.Model;

namespace WorkBook.Shared.ServiceModel.DTO.Webhooks {
	[OpenApiExport]
	public class Webhook: IHasStringId {
		public string Id { get; set; }

		public string Name { get; set; }

		public bool Active { get; set; }

		public SubscriptionConfiguration Config { get; set; }

		public DateTime CreatedDateUtc { get; set; }

		public int CreatedById { get; set; }

		public DateTime? LastModifiedDateUtc { get; set; }

		public int? LastModifiedById { get; set; }
	}
}

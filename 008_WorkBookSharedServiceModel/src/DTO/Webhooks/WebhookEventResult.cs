/*
 * Records one delivery attempt of an event to a subscription. It holds when the attempt ran, the
 * HTTP status code and its description, and the event data. EventId and SubscriptionId both carry
 * PrimaryKey.
 */
using System;
using System.Net;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Model;

namespace WorkBook.Shared.ServiceModel.DTO.Webhooks {
	public class WebhookEventResult: IHasStringId {
		public string Id { get; set; }

		public string WebhookId { get; set; }

		[PrimaryKey]
		public string EventId { get; set; }

		[PrimaryKey]
		public string SubscriptionId { get; set; }

		public DateTime AttemptedDateUtc { get; set; }

		public string StatusDescription { get; set; }

		public HttpStatusCode StatusCode { get; set; }

		public string EventData { get; set; }
	}
}

/*
 * Describes one webhook event with its payload, acknowledgement flag and retry count.
 * CopyWithNewItemCount derives a copy that has a different item count.
 */
using System;
using ServiceStack;
using ServiceStack.Model;

namespace WorkBook.Shared.ServiceModel.DTO.Webhooks {
	public class WebhookEvent: IHasStringId {
		public string Id { get; set; }

		public string Name { get; set; }

		public bool Ack { get; set; }

		public WebhookEventData Data { get; set; }

		public int Retries { get; set; }

		public DateTime CreatedDateUtc { get; set; }

		public DateTime? LastModifiedDateUtc { get; set; }

		/// <summary>
		/// Builds new event and data objects, so the source keeps its own ItemCount: a source with
		/// 1 and itemCount 5 gives a copy with 5. UpdateFields is the same list instance in both,
		/// and a null event or Data throws.
		/// </summary>
		public static WebhookEvent CopyWithNewItemCount(WebhookEvent webhookEvent, int itemCount) => new WebhookEvent {
			Id = webhookEvent.Id,
			Name = webhookEvent.Name,
			Ack = webhookEvent.Ack,
			Data = new WebhookEventData {
				Data = webhookEvent.Data.Data,
				Event = webhookEvent.Data.Event,
				Id = webhookEvent.Data.Id,
				ItemCount = itemCount,
				Type = webhookEvent.Data.Type,
				UpdateFields = webhookEvent.Data.UpdateFields,
				UserId = webhookEvent.Data.UserId,
			},
			CreatedDateUtc = webhookEvent.CreatedDateUtc,
			LastModifiedDateUtc = webhookEvent.LastModifiedDateUtc,
			Retries = webhookEvent.Retries
		};
	}


}

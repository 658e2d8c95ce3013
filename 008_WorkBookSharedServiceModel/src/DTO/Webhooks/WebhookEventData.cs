/*
 * Payload of a webhook event: the event name, item id, notification type, user id, data string and
 * updated fields. ItemCount starts at 1 unless it is set.
 */
using System.Collections.Generic;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.Webhooks {
	[DatabaseTable(false)]
	public class WebhookEventData {

		public string Event { get; set; }

		public string Id { get; set; }

		public NotificationType Type { get; set; }

		public string UserId { get; set; }

		public string Data { get; set; }

		public List<string> UpdateFields { get; set; }

		public int ItemCount { get; set; } = 1;
	}
}

/*
 * Flags which kinds of change a subscription covers (insert, update or delete), plus a list of
 * field names for updates.
 */
using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Webhooks {
	[DatabaseTable(false)]
	public class SubscriptionVerbs {
		public bool Insert { get; set; }

		public bool Update { get; set; }

		public bool Delete { get; set; }

		public List<string> UpdateFields { get; set; }
	}
}

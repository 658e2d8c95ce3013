using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
// using WorkBook.RestEngine.Data; (namespace held by no part)
using WorkBook.RestEngine.Webhooks.Interface;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;
using WorkBook.Shared.ServiceModel.Requests.Webhooks;

namespace WorkBook.RestEngine.Webhooks
{
	/// <summary>
	/// IWebHookFailedEventsHandler interface
	/// </summary>
	public interface IWebHookFailedEventsHandler
	{
		/// <summary>
		/// EventStore property
		/// </summary>
		IEventStore EventStore { get; set; }
		/// <summary>
		/// EventWorker property
		/// </summary>
		IEventWorker EventWorker { get; set; }
		/// <summary>
		/// GetFailedEvents method
		/// </summary>
		/// <param name="Db">IDbConnection</param>
		/// <param name="subscriptionId">string</param>
		/// <param name="eventId">string</param>
		/// <param name="webhookId">string</param>
		/// <param name="reset">bool</param>
		/// <param name="onlyNotAcknowledged">bool</param>
		/// <returns>Task List of WebhookEvent</returns>
		Task<List<WebhookEvent>> GetFailedEvents(IDbConnection Db, string subscriptionId, string eventId, string webhookId, bool reset = false, bool onlyNotAcknowledged = false);
		/// <summary>
		/// WebhooksRetryFailedEvents method
		/// </summary>
		/// <param name="Db">IDbConnection</param>
		/// <param name="request">WebhooksRetryFailedEventsRequest</param>
		/// <param name="eventStore">IEventStore</param>
		/// <param name="eventWorker">IEventWorker</param>
		/// <returns>Task bool</returns>
		Task<bool> WebhooksRetryFailedEvents(IDbConnection Db, WebhooksRetryFailedEventsRequest request, IEventStore? eventStore = null, IEventWorker? eventWorker = null);
	}
}

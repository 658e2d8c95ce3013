using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks.Interface
{
	/// <summary>
	/// ISubscriptionStore interface
	/// </summary>
	public interface ISubscriptionStore
	{
		/// <summary>
		/// Delete method
		/// </summary>
		/// <param name="subscriptionId">string</param>
		/// <returns>Task bool</returns>
		Task<bool> Delete(string subscriptionId);
		/// <summary>
		/// AddWebhook method
		/// </summary>
		/// <param name="webhook">Webhook</param>
		/// <returns>Task Webhook</returns>
		Task<Webhook> AddWebhook(Webhook webhook);
		/// <summary>
		/// GetWebhook method
		/// </summary>
		/// <param name="webhookId">string</param>
		/// <returns>Task Webhook</returns>
		Task<Webhook?> GetWebhook(string webhookId);
		/// <summary>
		/// GetAllWebhooks method
		/// </summary>
		/// <returns>Task List of Webhook</returns>
		Task<List<Webhook>> GetAllWebhooks();
		/// <summary>
		/// UpdateWebhook method
		/// </summary>
		/// <param name="webhook">Webhook</param>
		/// <returns>Task Webhook</returns>
		Task<Webhook> UpdateWebhook(Webhook webhook);
		/// <summary>
		/// DeleteWebhook method
		/// </summary>
		/// <param name="webhookId">string</param>
		/// <returns>Task bool</returns>
		Task<bool> DeleteWebhook(string webhookId);
		/// <summary>
		/// Add method
		/// </summary>
		/// <param name="webhookId">string</param>
		/// <param name="eventName">string</param>
		/// <param name="userId">int</param>
		/// <returns>Task WebhookSubscription</returns>
		Task<WebhookSubscription> Add(string webhookId, string eventName, int userId);
		/// <summary>
		/// AddCustom method
		/// </summary>
		/// <param name="subscription">WebhookSubscription</param>
		/// <returns>Task WebhookSubscription</returns>
		Task<WebhookSubscription> AddCustom(WebhookSubscription subscription);
		/// <summary>
		/// Get method
		/// </summary>
		/// <param name="subscriptionId">string</param>
		/// <returns>Task WebhookSubscription</returns>
		Task<WebhookSubscription> Get(string subscriptionId);
		/// <summary>
		/// GetSubscriptions method
		/// </summary>
		/// <param name="webhookId">string</param>
		/// <returns>Task List of WebhookSubscription</returns>
		Task<List<WebhookSubscription>> GetSubscriptions(string webhookId);
		/// <summary>
		/// Update method
		/// </summary>
		/// <param name="subscription">WebhookSubscription</param>
		/// <returns>Task WebhookSubscription</returns>
		Task<WebhookSubscription> Update(WebhookSubscription subscription);
		/// <summary>
		/// IsSubscribed method
		/// </summary>
		/// <param name="webhookEvent">WebhookEvent</param>
		/// <returns>Task bool</returns>
		Task<bool> IsSubscribed(WebhookEvent webhookEvent);
		/// <summary>
		/// HasSubscriptions method
		/// </summary>
		/// <returns>Task bool</returns>
		Task<bool> HasSubscriptions();
		/// <summary>
		/// ClearCache method
		/// </summary>
		/// <returns>Task</returns>
		Task ClearCache();
		/// <summary>
		/// Search method
		/// </summary>
		/// <param name="eventName">string</param>
		/// <param name="isActive">bool</param>
		/// <returns>Task List of SubscriptionRelayConfig</returns>
		Task<List<SubscriptionRelayConfig>> Search(string eventName, bool isActive);
		/// <summary>
		/// Search method
		/// </summary>
		/// <param name="eventName">string</param>
		/// <returns>Task List of SubscriptionRelayConfig</returns>
		Task<List<SubscriptionRelayConfig>> Search(string eventName);
		/// <summary>	
		/// SearchFailed method	
		/// </summary>
		/// <param name="Db">IDbConnection</param>
		/// <param name="eventId">string</param>
		/// <param name="isActive">bool</param>
		/// <returns>Task List of SubscriptionRelayConfig</returns>
		Task<List<SubscriptionRelayConfig>> SearchFailed(IDbConnection Db, string eventId, bool isActive);
		/// <summary>
		/// Search method
		/// </summary>
		/// <param name="webhookEvent">WebhookEvent</param>
		/// <param name="isActive">bool</param>
		/// <returns>Task List of SubscriptionRelayConfig</returns>
		Task<List<SubscriptionRelayConfig>> Search(WebhookEvent webhookEvent, bool isActive);
		/// <summary>
		/// Search method
		/// </summary>
		/// <param name="webhookEvent">WebhookEvent</param>
		/// <returns>Task List of SubscriptionRelayConfig</returns>
		Task<List<SubscriptionRelayConfig>> Search(WebhookEvent webhookEvent);
		/// <summary>
		/// SearchFailed method
		/// </summary>
		/// <param name="Db">IDbConnection</param>
		/// <param name="webhookEvent">WebhookEvent</param>
		/// <param name="isActive">bool</param>
		/// <returns>Task List of SubscriptionRelayConfig</returns>
		Task<List<SubscriptionRelayConfig>> SearchFailed(IDbConnection Db, WebhookEvent webhookEvent, bool isActive);
		/// <summary>
		/// AddResult method
		/// </summary>
		/// <param name="result">WebhookEventResult</param>
		/// <returns>Task</returns>
		Task AddResult(WebhookEventResult result);
		/// <summary>
		/// AddResults method
		/// </summary>
		/// <param name="Db">IDbConnection</param>
		/// <param name="result">List of WebhookEventResult</param>
		/// <returns>Task</returns>
		Task AddResults(IDbConnection Db, List<WebhookEventResult> result);
		/// <summary>
		/// UpdateResult method
		/// </summary>
		/// <param name="result">WebhookEventResult</param>
		/// <returns>Task</returns>
		Task UpdateResult(WebhookEventResult result);
		/// <summary>
		/// UpdateResults method
		/// </summary>
		/// <param name="Db">IDbConnection</param>
		/// <param name="results">List of WebhookEventResult</param>
		/// <returns>Task</returns>
		Task UpdateResults(IDbConnection Db, List<WebhookEventResult> results);
		/// <summary>
		/// GetResults method
		/// </summary>
		/// <param name="webhookId">string</param>
		/// <param name="top">int</param>
		/// <param name="failedOnly">bool</param>
		/// <returns>Task List of WebhookEventResult</returns>
		Task<List<WebhookEventResult>> GetResults(string webhookId, int top, bool failedOnly);
		/// <summary>
		/// DeleteResults method
		/// </summary>
		/// <param name="webhookId">string</param>
		/// <param name="successOnly"></param>
		/// <returns>Task bool</returns>
		Task<bool> DeleteResults(string webhookId, bool successOnly);
		/// <summary>
		/// AnyFailed method
		/// </summary>
		/// <param name="Db">IDbConnection</param>
		/// <param name="eventId">string</param>
		/// <param name="exceptResults">List of WebhookEventResult</param>
		/// <returns>Task bool</returns>
		Task<bool> AnyFailed(IDbConnection Db, string eventId, List<WebhookEventResult> exceptResults = null);
	}
}
